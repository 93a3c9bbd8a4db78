/*
 * Keeps one player's name together with two lists of other spellings: names known to match the
 * same player and names known not to. Each add method appends a new PelaajaNimi and refreshes a
 * cached count, and the indexed getters read the names back by position.
 */
using System;
using System.Collections;

namespace Yleisfunktiot
{
	/// <summary>
	/// Summary description for PelaajaNimiVastaavuuksin.
	/// </summary>
	[Serializable()]public class PelaajaNimiVastaavuuksin : System.IComparable
	{
		private int _EiVastaavatLKM;
		private int _VastaavatLKM;

		private PelaajaNimi _Nimi = new PelaajaNimi();
		private ArrayList _Vastaavat = new ArrayList();
		private ArrayList _EiVastaavat = new ArrayList();
		public PelaajaNimiVastaavuuksin()
		{
		}
		public PelaajaNimiVastaavuuksin(string First, string Last)
		{
			_Nimi = new PelaajaNimi(First, Last);
		}
		// Add a similar name to the list ( a person can have many similar names ).
		public void LisaaVastaavaNimi(string First, string Last)
		{
			PelaajaNimi SimilarName = new PelaajaNimi(First, Last);
			_Vastaavat.Add(SimilarName);
			// The count is cached so that VastaavatLKM returns the size directly; after each add
			// it equals _Vastaavat.Count.
			_VastaavatLKM = _Vastaavat.Count;
		}
		// Add a name that does not match this person to the list.
		public void LisaaEiVastaavaNimi(string First, string Last)
		{
			PelaajaNimi SimilarName = new PelaajaNimi(First, Last);
			_EiVastaavat.Add(SimilarName);
			_EiVastaavatLKM = _EiVastaavat.Count;
		}

		public PelaajaNimi Vastaava(int idx)
		{
			// idx runs from 0 to VastaavatLKM() - 1; outside that range the ArrayList throws
			// ArgumentOutOfRangeException.
			return (PelaajaNimi) _Vastaavat[idx];
		}
		// Use in sorting
		public int CompareTo(object other)
		{
			PelaajaNimiVastaavuuksin PtOther = (PelaajaNimiVastaavuuksin) other;
			return string.Compare(_Nimi.ToString(), PtOther._Nimi.ToString());
		}
		public PelaajaNimi EiVastaava(int idx)
		{
			return (PelaajaNimi) _EiVastaavat[idx];
		}
		public int VastaavatLKM()
		{
			return _VastaavatLKM;
		}
		public int EiVastaavatLKM()
		{
			return _EiVastaavatLKM;
		}

	}
}
