/*
 * Serializable first and last name pair that is set only through the constructor and printed as
 * "Last First": ("Ann", "Smith") gives "Smith Ann".
 */
using System;

namespace Yleisfunktiot
{
	/// <summary>
	/// Summary description for PelaajaNimi.
	/// </summary>
	[Serializable()]public class PelaajaNimi
	{
		private string _First = "";
		private string _Last = "";
		public PelaajaNimi()
		{
		}
		public PelaajaNimi(string First, string Last)
		{
			_First = First;
			_Last = Last;
		}
		public override string ToString()
		{
			// Name is given as Last First.
			return _Last + " " + _First;
		}

	}
}
