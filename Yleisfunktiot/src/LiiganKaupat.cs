/*
 * Holds the league's trades in one list kept in date order. Each UusiKauppa overload builds a
 * Kauppa, appends it and re-sorts with Kauppa.CompareTo. KaupatVuodelta and KaupatKuukaudelta scan
 * that list and return new lists of the matching trades in stored order.
 */
using System;
using System.Collections;
using System.Xml.Serialization;

namespace Yleisfunktiot
{
	[Serializable()]
	[XmlRoot("LiiganKaupat")]
	public class LiiganKaupat
	{
		private ArrayList _Kaupat = new ArrayList();
		public LiiganKaupat()
		{
		}
		public void UusiKauppa(Joukkue Joukkue1, Joukkue Joukkue2,
			ArrayList PelaajatJoukkueeseen1, ArrayList PelaajatJoukkueeseen2,
			ArrayList MaaliVahditJoukkueeseen1, ArrayList MaaliVahditJoukkueeseen2,
			ArrayList VarauksetJoukkueeseen1, ArrayList VarauksetJoukkueeseen2, DateTime Paivamaara)
		{
			_Kaupat.Add(new Kauppa(Joukkue1, Joukkue2, PelaajatJoukkueeseen1, PelaajatJoukkueeseen2,
				MaaliVahditJoukkueeseen1, MaaliVahditJoukkueeseen2, VarauksetJoukkueeseen1, VarauksetJoukkueeseen2, Paivamaara));
			// ArrayList.Sort is not stable, so trades that share a date can swap places with each
			// other on any insert.
			_Kaupat.Sort();
		}
		public void UusiKauppa(string Joukkue1, string Joukkue2,
			ArrayList PelaajatJoukkueeseen1, ArrayList PelaajatJoukkueeseen2,
			ArrayList MaaliVahditJoukkueeseen1, ArrayList MaaliVahditJoukkueeseen2,
			ArrayList VarauksetJoukkueeseen1, ArrayList VarauksetJoukkueeseen2, DateTime Paivamaara)
		{
			_Kaupat.Add(new Kauppa(Joukkue1, Joukkue2, PelaajatJoukkueeseen1, PelaajatJoukkueeseen2,
				MaaliVahditJoukkueeseen1, MaaliVahditJoukkueeseen2, VarauksetJoukkueeseen1, VarauksetJoukkueeseen2, Paivamaara));
			_Kaupat.Sort();
		}

		[XmlElement("Kaupat")]
		public ArrayList Kaupat
		{
			// A list assigned here is used as is, without sorting.
			set { _Kaupat = value; }
			get { return _Kaupat; }
		}
		public ArrayList KaupatVuodelta(int Vuosi)
		{
			ArrayList kaupat = new ArrayList();
			for (int i = 0; i < _Kaupat.Count; i++)
			{
				Kauppa kauppa = (Kauppa)_Kaupat[i];
				if (kauppa.Paivamaara.Year == Vuosi)
				{
					kaupat.Add(kauppa);
				}
			}
			return kaupat;
		}
		/// <summary>
		/// Kuukausi is compared with DateTime.Month, which runs 1 to 12, so a value outside that
		/// range returns an empty list.
		/// </summary>
		public ArrayList KaupatKuukaudelta(int Vuosi, int Kuukausi)
		{
			ArrayList kaupat = new ArrayList();
			for (int i = 0; i < _Kaupat.Count; i++)
			{
				Kauppa kauppa = (Kauppa)_Kaupat[i];
				if (kauppa.Paivamaara.Year == Vuosi)
				{
					if (kauppa.Paivamaara.Month == Kuukausi)
					{
						kaupat.Add(kauppa);
					}
				}
			}
			return kaupat;
		}
	}
}
