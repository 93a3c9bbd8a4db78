/*
 * Turns a games-played count into a pair of numbers. Setting GP picks the pair from a fixed table,
 * Pelit hands it out and ToString prints it as "a/b". The pair changes only in the GP setter, so
 * until GP is set both values are zero.
 */
using System;
using System.Xml.Serialization;

namespace Yleisfunktiot
{
	[Serializable()]
	[XmlRoot("PlayOffSysteemi")]
	public class PlayOffSysteemi
	{

		private int _GP;
		/// <summary>
		/// The pair itself, created once and overwritten in place on every GP set.
		/// </summary>
		private int[] _Lukumuoto = new int[2];

		public PlayOffSysteemi()
		{
		}

		public override string ToString()
		{
			// A first value of 0, from a new object or from GP of 4 or less, prints just "0".
			if (_Lukumuoto[0] == 0)
			{
				return 0.ToString();
			}
			return _Lukumuoto[0].ToString() + "/" + _Lukumuoto[1].ToString();
		}

		/// <summary>
		/// Returns the internal array itself, so a caller writing to it changes what ToString
		/// prints.
		/// </summary>
		public int[] Pelit()
		{
			return _Lukumuoto;
		}

		[XmlElement("GP")]
		public int GP
		{
			get { return _GP; }
			set
			{
				_GP = value;
				// Default second value; the branches for 81 and above and for 80 set only index 0
				// and keep this 28.
				_Lukumuoto[1] = 28;
				if (_GP >= 81)
				{
					_Lukumuoto[0] = 28;
				}
				else if (_GP == 80)
				{
					_Lukumuoto[0] = 27;
				}
				else if (_GP == 79)
				{
					_Lukumuoto[0] = 27; _Lukumuoto[1] = 28;
				}
				else if (_GP == 78)
				{
					_Lukumuoto[0] = 20; _Lukumuoto[1] = 21;
				}
				else if (_GP == 77)
				{
					_Lukumuoto[0] = 15; _Lukumuoto[1] = 16;
				}
				else if (_GP == 76)
				{
					_Lukumuoto[0] = 13; _Lukumuoto[1] = 14;
				}
				else if (_GP == 75)
				{
					_Lukumuoto[0] = 11; _Lukumuoto[1] = 12;
				}
				else if (_GP == 74)
				{
					_Lukumuoto[0] = 9; _Lukumuoto[1] = 10;
				}
				else if (_GP == 73)
				{
					_Lukumuoto[0] = 8; _Lukumuoto[1] = 9;
				}
				else if (_GP == 72)
				{
					_Lukumuoto[0] = 7; _Lukumuoto[1] = 8;
				}
				else if (_GP >= 70)
				{
					_Lukumuoto[0] = 6; _Lukumuoto[1] = 7;
				}
				else if (_GP >= 67)
				{
					_Lukumuoto[0] = 5; _Lukumuoto[1] = 6;
				}
				else if (_GP >= 64)
				{
					_Lukumuoto[0] = 4; _Lukumuoto[1] = 5;
				}
				else if (_GP >= 59)
				{
					_Lukumuoto[0] = 3; _Lukumuoto[1] = 4;
				}
				else if (_GP >= 52)
				{
					_Lukumuoto[0] = 2; _Lukumuoto[1] = 3;
				}
				else if (_GP >= 46)  //46-50
				{
					_Lukumuoto[0] = 3; _Lukumuoto[1] = 5;
				}
				else if (_GP >= 37)  //37-45
				{
					_Lukumuoto[0] = 1; _Lukumuoto[1] = 2;
				}
				else if (_GP >= 31)  //31-36
				{
					_Lukumuoto[0] = 2; _Lukumuoto[1] = 5;
				}
				else if (_GP >= 24)  //24-30
				{
					_Lukumuoto[0] = 1; _Lukumuoto[1] = 3;
				}
				else if (_GP >= 19)  //19-23
				{
					_Lukumuoto[0] = 1; _Lukumuoto[1] = 4;
				}
				else if (_GP >= 16)  //16-18
				{
					_Lukumuoto[0] = 1; _Lukumuoto[1] = 5;
				}
				else if (_GP >= 13)  //13-15
				{
					_Lukumuoto[0] = 1; _Lukumuoto[1] = 6;
				}
				else if (_GP >= 11)  //11-12
				{
					_Lukumuoto[0] = 1; _Lukumuoto[1] = 7;
				}
				else if (_GP == 10)  //10
				{
					_Lukumuoto[0] = 1; _Lukumuoto[1] = 8;
				}
				else if (_GP == 9)  //9
				{
					_Lukumuoto[0] = 1; _Lukumuoto[1] = 9;
				}
				else if (_GP == 8)  //8
				{
					_Lukumuoto[0] = 1; _Lukumuoto[1] = 10;
				}
				else if (_GP == 7)  //7
				{
					_Lukumuoto[0] = 1; _Lukumuoto[1] = 12;
				}
				else if (_GP == 6)
				{
					_Lukumuoto[0] = 1; _Lukumuoto[1] = 14;
				}
				else if (_GP == 5)
				{
					_Lukumuoto[0] = 1; _Lukumuoto[1] = 16;
				}
				else
				{
					// Everything below 5, including zero and negative counts, lands here.
					_Lukumuoto[0] = 0; _Lukumuoto[1] = 44;
				}
			}
		}
	}
}
