/*
 * Holds one playoff round as an array of series and keeps that array consistent. Series are added,
 * replaced after asking the user, or removed, and games are routed to every series whose two teams
 * match. Because adding a duplicate series opens a modal dialog, LisaaSarja blocks until the user
 * answers. The Sarjat setter derives KierrosOhi from the state of the series.
 */
using System;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace Yleisfunktiot
{
	/// <summary>
	/// Summary description for PlayoffsKierros.
	/// </summary>
	/// 
	[Serializable()]
	[XmlRootAttribute("PlayoffsKierros")]
	public class PlayoffKierros
	{
		public void PoistaSarja(PlayoffSarja Sarja)
		{
			bool HavitetaankoSarja = false;
			int KumpiPoistetaan = 0;
			for (int i = 0; i < _Sarjat.Length; i++)
			{
				PlayoffSarja TutkittavaSarja = _Sarjat[i];
				// Teams are compared with == in fixed home/other order, so a series with the teams
				// swapped is not found; if several match, the last one is removed.
				if (Sarja.KotietuJoukkue == TutkittavaSarja.KotietuJoukkue && Sarja.ToinenJoukkue == TutkittavaSarja.ToinenJoukkue)
				{
					HavitetaankoSarja = true;
					KumpiPoistetaan = i;
				}
			}
			// Nyt poistetaan
			if (HavitetaankoSarja)
			{
				// A fresh array one shorter is filled with every other series, keeping their
				// order.
				PlayoffSarja[] PoistettavaArray = new PlayoffSarja[_Sarjat.Length - 1];
				int idx = 0;
				for (int i = 0; i < _Sarjat.Length; i++)
				{
					if (i != KumpiPoistetaan)
					{
						PoistettavaArray[idx] = _Sarjat[i];
						idx = idx + 1;
					}
				}
				_Sarjat = PoistettavaArray;
			}
		}
		public void LisaaOttelu(PlayoffOttelu Ottelu)
		{
			for (int i = 0; i < _Sarjat.Length; i++)
			{
				PlayoffSarja TutkittavaSarja = _Sarjat[i];
				bool LisataankoSiihen = false;
				// Games match a series by team short names in either home/away order, and every
				// matching series receives the game; a game that matches none is dropped.
				if (TutkittavaSarja.KotietuJoukkue.Lyhytnimi == Ottelu.Kotijoukkue.Lyhytnimi && TutkittavaSarja.ToinenJoukkue.Lyhytnimi == Ottelu.Vierasjoukkue.Lyhytnimi)
				{
					LisataankoSiihen = true;
				}
				else if (TutkittavaSarja.KotietuJoukkue.Lyhytnimi == Ottelu.Vierasjoukkue.Lyhytnimi && TutkittavaSarja.ToinenJoukkue.Lyhytnimi == Ottelu.Kotijoukkue.Lyhytnimi)
				{
					LisataankoSiihen = true;
				}
				if (LisataankoSiihen)
				{
					TutkittavaSarja.LisaaOttelu(Ottelu); 
				}
			}
		}
		

		public PlayoffKierros(int Kierros, PlayoffSarja[] KierroksenSarjat)
		{
			_Kierros = Kierros;
			// Assigns the field rather than the Sarjat property, so KierrosOhi is not derived here
			// and stays false.
			_Sarjat = KierroksenSarjat;
		}
		public PlayoffKierros()
		{
		}
		public void LisaaSarja(PlayoffSarja Sarja)
		{
			if (_Kierros == Sarja.Kierros)
			{
				bool SamaSarjaLoytyy = false;
				for (int iSarja = 0; iSarja < _Sarjat.Length; iSarja++)
				{
					PlayoffSarja Tarkastelu = _Sarjat[iSarja];
                    // On OK the old series is replaced in place; on any other answer it is kept,
                    // and in both cases nothing is appended.
                    if (Sarja.KotietuJoukkue == Tarkastelu.KotietuJoukkue && Sarja.ToinenJoukkue == Tarkastelu.ToinenJoukkue)
                    {
                        ValitusOKCancel Vastaus = new ValitusOKCancel("Sarja on jo", "Korvataanko vanha?");
                        SamaSarjaLoytyy = true;
                        Vastaus.ShowDialog();
                        if (Vastaus.DialogResult == DialogResult.OK)
                        {
                            _Sarjat[iSarja] = Sarja;
                            Vastaus.Dispose();
                        }
                        else if (Vastaus.DialogResult == DialogResult.Cancel)
                        {
                            Vastaus.Dispose();
                        }
                    }
				}
				if (SamaSarjaLoytyy == false)
				{
					// No duplicate was found, so the series is appended by copying into an array
					// one longer.
					PlayoffSarja[] UusiSarjatulos = new PlayoffSarja[_Sarjat.Length + 1];
					for (int i = 0; i < _Sarjat.Length; i++)
					{
						UusiSarjatulos[i] = _Sarjat[i];
					}
					UusiSarjatulos[_Sarjat.Length] = Sarja;
					_Sarjat = UusiSarjatulos;
				}
			}
			else
            {
				ValitusOK Virhe = new ValitusOK("Kierros ei täsmää", "Sarjan kierros ei täsmää kierroksen kierroksen kanssa");
				Virhe.ShowDialog();
				Virhe.Dispose();
			}
		}

		private int _Kierros;
		private bool _KierrosOhi;
		private PlayoffSarja[] _Sarjat = new PlayoffSarja[0];
		[XmlElement("Kierros")]
		public int Kierros {
			get {
				return _Kierros;
			}
			set {
				_Kierros = value;
			}
		}
		
		[XmlElement("KierrosOhi")]
		public bool KierrosOhi {
			get {
				return _KierrosOhi;
			}
			set {
				_KierrosOhi = value;
			}
		}
		[XmlElement("Sarjat")]
		public PlayoffSarja[] Sarjat {
			get {
				return _Sarjat;
			}
			set {
				_Sarjat = value;
				// KierrosOhi becomes true only when every series has SarjaOhi set; an empty array
				// also gives true.
				_KierrosOhi = true;
				for (int i = 0; i < _Sarjat.Length; i++)
				{
					if (_Sarjat[i].SarjaOhi != true)
					{
						_KierrosOhi = false;
					}
				}
			}
		}
	}
}
