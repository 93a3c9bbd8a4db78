/*
 * Records one trade between two teams as plain text. The team names and the names of the players,
 * goalies and Varaus entries each team receives are all held as strings. The object-taking
 * constructor flattens its inputs to strings, while the string constructor stores
 * already-flattened lists as given. The XmlElement properties let XmlSerializer write and read the
 * same fields. CompareTo orders trades by Paivamaara, which LiiganKaupat relies on when it sorts,
 * and ToString prints a date line plus one line per receiving team.
 */
using System;
using System.Collections;
using System.Xml.Serialization;

namespace Yleisfunktiot
{
	[Serializable()]
	[XmlRoot("Kauppa")]
	public class Kauppa : System.IComparable
	{
		/// <summary>
		/// Every list must hold strings only, because ToString casts each element to string and
		/// throws InvalidCastException on anything else.
		/// </summary>
		private ArrayList _PelaajatJoukkueeseen1 = new ArrayList();
		private ArrayList _PelaajatJoukkueeseen2 = new ArrayList();
		private ArrayList _MaaliVahditJoukkueeseen1 = new ArrayList();
		private ArrayList _MaaliVahditJoukkueeseen2 = new ArrayList();
		private ArrayList _VarauksetJoukkueeseen1 = new ArrayList();
		private ArrayList _VarauksetJoukkueeseen2 = new ArrayList();
		private DateTime _Paivamaara = DateTime.Today;
		private string _Joukkue1 = "";
		private string _Joukkue2 = "";

		/// <summary>
		/// XmlSerializer needs this parameterless constructor: it builds an empty object and fills
		/// it through the public properties.
		/// </summary>
		public Kauppa()
		{
		}

		/// <summary>
		/// Compares by date only, so two trades on the same day compare equal. The argument must be
		/// a Kauppa: another type throws InvalidCastException and null throws
		/// NullReferenceException.
		/// </summary>
		public int CompareTo(object other)
		{
			return Paivamaara.CompareTo(((Kauppa)other).Paivamaara);
		}

		public Kauppa(Joukkue Joukkue1, Joukkue Joukkue2,
			ArrayList PelaajatJoukkueeseen1, ArrayList PelaajatJoukkueeseen2,
			ArrayList MaaliVahditJoukkueeseen1, ArrayList MaaliVahditJoukkueeseen2,
			ArrayList VarauksetJoukkueeseen1, ArrayList VarauksetJoukkueeseen2, DateTime Paivamaara)
		{
			_Paivamaara = Paivamaara;
			// A team is stored as its city and name joined by one space, the same text ToString
			// later prints after "To ".
			_Joukkue1 = Joukkue1.Kaupunki() + " " + Joukkue1.JoukkueenNimi();
			_Joukkue2 = Joukkue2.Kaupunki() + " " + Joukkue2.JoukkueenNimi();
			for (int i = 0; i < PelaajatJoukkueeseen1.Count; i++)
			{
				// Each element must be a Player here, and a Goalie or Varaus in the loops below; a
				// wrong type throws InvalidCastException.
				Player p = (Player)PelaajatJoukkueeseen1[i];
				_PelaajatJoukkueeseen1.Add(p.FirstName + " " + p.LastName);
			}
			for (int i = 0; i < PelaajatJoukkueeseen2.Count; i++)
			{
				Player p = (Player)PelaajatJoukkueeseen2[i];
				_PelaajatJoukkueeseen2.Add(p.FirstName + " " + p.LastName);
			}
			for (int i = 0; i < MaaliVahditJoukkueeseen1.Count; i++)
			{
				Goalie mv = (Goalie)MaaliVahditJoukkueeseen1[i];
				_MaaliVahditJoukkueeseen1.Add(mv.FirstName + " " + mv.LastName);
			}
			for (int i = 0; i < MaaliVahditJoukkueeseen2.Count; i++)
			{
				Goalie mv = (Goalie)MaaliVahditJoukkueeseen2[i];
				_MaaliVahditJoukkueeseen2.Add(mv.FirstName + " " + mv.LastName);
			}
			for (int i = 0; i < VarauksetJoukkueeseen1.Count; i++)
			{
				Varaus v = (Varaus)VarauksetJoukkueeseen1[i];
				// A reservation keeps only its ToString text, fixed at the moment the trade is
				// recorded.
				_VarauksetJoukkueeseen1.Add(v.ToString());
			}
			for (int i = 0; i < VarauksetJoukkueeseen2.Count; i++)
			{
				Varaus v = (Varaus)VarauksetJoukkueeseen2[i];
				_VarauksetJoukkueeseen2.Add(v.ToString());
			}
		}
		public Kauppa(string Joukkue1, string Joukkue2,
			ArrayList PelaajatJoukkueeseen1, ArrayList PelaajatJoukkueeseen2,
			ArrayList MaaliVahditJoukkueeseen1, ArrayList MaaliVahditJoukkueeseen2,
			ArrayList VarauksetJoukkueeseen1, ArrayList VarauksetJoukkueeseen2, DateTime Paivamaara)
		{
			_Paivamaara = Paivamaara;
			_Joukkue1 = Joukkue1;
			_Joukkue2 = Joukkue2;
			// The lists are stored by reference, not copied, so later changes the caller makes
			// show up in this trade.
			_PelaajatJoukkueeseen1 = PelaajatJoukkueeseen1;
			_PelaajatJoukkueeseen2 = PelaajatJoukkueeseen2;
			_MaaliVahditJoukkueeseen1 = MaaliVahditJoukkueeseen1;
			_MaaliVahditJoukkueeseen2 = MaaliVahditJoukkueeseen2;
			_VarauksetJoukkueeseen1 = VarauksetJoukkueeseen1;
			_VarauksetJoukkueeseen2 = VarauksetJoukkueeseen2;
		}

		/// <summary>
		/// Example with two players and one goalie going to team 1: "To Team One: P1, P2, G1". A
		/// team that receives nothing gets "To Team One: " with nothing after it.
		/// </summary>
		public override string ToString()
		{
			string teksti = _Paivamaara.ToShortDateString() + Environment.NewLine;
			// Becomes true after a team's first item and stays true across all three of its lists,
			// so every later item gets a leading comma whichever list it comes from.
			bool eka = false;
			teksti += "To " + _Joukkue1 + ": ";
			for (int i = 0; i < _PelaajatJoukkueeseen1.Count; i++)
			{
				if (eka)
				{
					teksti += ", ";
				}
				string p = (string)_PelaajatJoukkueeseen1[i];
				teksti += p;
				eka = true;
			}
			for (int i = 0; i < _MaaliVahditJoukkueeseen1.Count; i++)
			{
				if (eka)
				{
					teksti += ", ";
				}
				string p = (string)_MaaliVahditJoukkueeseen1[i];
				teksti += p;
				eka = true;
			}
			for (int i = 0; i < _VarauksetJoukkueeseen1.Count; i++)
			{
				if (eka)
				{
					teksti += ", ";
				}
				string p = (string)_VarauksetJoukkueeseen1[i];
				teksti += p;
				eka = true;
			}
			// Reset so the second team's line does not start with a comma.
			eka = false;
			teksti += Environment.NewLine + "To " + _Joukkue2 + ": ";
			for (int i = 0; i < _PelaajatJoukkueeseen2.Count; i++)
			{
				if (eka)
				{
					teksti += ", ";
				}
				string p = (string)_PelaajatJoukkueeseen2[i];
				teksti += p;
				eka = true;
			}
			for (int i = 0; i < _MaaliVahditJoukkueeseen2.Count; i++)
			{
				if (eka)
				{
					teksti += ", ";
				}
				string p = (string)_MaaliVahditJoukkueeseen2[i];
				teksti += p;
				eka = true;
			}
			for (int i = 0; i < _VarauksetJoukkueeseen2.Count; i++)
			{
				if (eka)
				{
					teksti += ", ";
				}
				string p = (string)_VarauksetJoukkueeseen2[i];
				teksti += p;
				eka = true;
			}
			return teksti;
		}

		[XmlElement("Joukkue1")]
		public string Joukkue1
		{
			set { _Joukkue1 = value; }
			get { return _Joukkue1; }
		}

		[XmlElement("Joukkue2")]
		public string Joukkue2
		{
			set { _Joukkue2 = value; }
			get { return _Joukkue2; }
		}

		/// <summary>
		/// The XML element names differ from the property names, so renaming either one stops
		/// already saved files from reading back.
		/// </summary>
		[XmlElement("Pelaajat1")]
		public ArrayList PelaajatJoukkueeseen1
		{
			set { _PelaajatJoukkueeseen1 = value; }
			get { return _PelaajatJoukkueeseen1; }
		}

		[XmlElement("Pelaajat2")]
		public ArrayList PelaajatJoukkueeseen2
		{
			set { _PelaajatJoukkueeseen2 = value; }
			get { return _PelaajatJoukkueeseen2; }
		}

		[XmlElement("Moket1")]
		public ArrayList MaalivahditJoukkueeseen1
		{
			set { _MaaliVahditJoukkueeseen1 = value; }
			get { return _MaaliVahditJoukkueeseen1; }
		}

		[XmlElement("Moket2")]
		public ArrayList MaalivahditJoukkueeseen2
		{
			set { _MaaliVahditJoukkueeseen2 = value; }
			get { return _MaaliVahditJoukkueeseen2; }
		}

		[XmlElement("Varaukset1")]
		public ArrayList VarauksetJoukkueeseen1
		{
			set { _VarauksetJoukkueeseen1 = value; }
			get { return _VarauksetJoukkueeseen1; }
		}

		[XmlElement("Varaukset2")]
		public ArrayList VarauksetJoukkueeseen2
		{
			set { _VarauksetJoukkueeseen2 = value; }
			get { return _VarauksetJoukkueeseen2; }
		}

		[XmlElement("PVM")]
		public DateTime Paivamaara
		{
			set { _Paivamaara = value; }
			get { return _Paivamaara; }
		}
	}
}
