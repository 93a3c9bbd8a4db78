/*
 * Works out the colours, font and short info text for one player's cell in a time-tracking panel.
 * The constructor does all the work. Every background starts as the given TaustaVari. For a player
 * with a non-empty first name, the injury, penalty or Pullassa state then picks the cell colours
 * and the bold font. The shift time and playing time are turned into blended background colours. A
 * null player or an empty first name keeps the defaults and an empty info text, and the accessor
 * methods only return the stored values.
 */
using System;
using System.Drawing;

namespace Yleisfunktiot
{
	/// <summary>
	/// Peliajanseurantapaneliin liittyvien varien ja fonttien laskenta
	/// </summary>
    [Serializable()]
	public class Pelivarit
	{
		#region Varimuuttujat
		/// <summary>
		/// Starts as the given font and is replaced by a new bold or regular copy once a named
		/// player is shown.
		/// </summary>
		private Font _OutputFontti; 
		private Color _PelaajanTaustaVari = Color.White; 
		/// <summary>
		/// Danger-position colours keep these defaults unless the player is injured, penalised or
		/// has Pullassa set.
		/// </summary>
		private Color _VaaranPaikanTaustaVari = System.Drawing.SystemColors.Info; 
		private Color _VaaranPaikanTekstiVari = Color.Black; 
		private Color _PelaajanTaustaVari2 = Color.White; 
		private Color _VaihtoAjanTaustaVari = Color.White; 
		private Color _PeliAjanTaustaVari = Color.White; 
		private Color _PeliAjanTaustaVari2 = Color.White; 
		private Color _PelaajanTekstiVari = Color.Black; 
		private Color _PelaajanTekstiVari2 = Color.Black; 
		private Color _PeliAjanTekstiVari = Color.Black; 
		private Color _PeliAjanTekstiVari2 = Color.Black; 
		private Color _VaihtoAjanTekstiVari = Color.Black;
		private string _PelaajanInfoTeksti = "";
		#endregion Varimuuttujat
		#region Konstruktorit
		/// <summary>
		/// Konstruktori
		/// </summary>
		public Pelivarit(Player Pelaaja, Color TaustaVari, Font InputFontti)
		{
			// Player, shift-time and playing-time backgrounds all start as TaustaVari; the two
			// time blends below read these values as their end colour.
			_PelaajanTaustaVari = TaustaVari;
			_PelaajanTaustaVari2 = TaustaVari;
			_VaihtoAjanTaustaVari = TaustaVari;
			_PeliAjanTaustaVari = TaustaVari;
			_PeliAjanTaustaVari2 = TaustaVari;
			_OutputFontti = InputFontti;
			// Both playing-time end colours are OrangeRed, so the second blend below always starts
			// from OrangeRed and only fades towards TaustaVari.
			Color SinValari = Color.FromKnownColor(KnownColor.DeepSkyBlue);
			Color SinValariPeliAika = Color.FromKnownColor(KnownColor.OrangeRed);
			Color VihrValari = Color.FromKnownColor(KnownColor.Green);
			Color VihrValariPeliAika = Color.FromKnownColor(KnownColor.OrangeRed);
			//Pelaajan varit 
			if (Pelaaja != null)
			{
				// States are checked in priority order: injury wins over penalty, which wins over
				// Pullassa; only the first match sets the colours and info text.
				if (Pelaaja.FirstName != "")
				{
					// Info text is D()/Cl() followed by Arvorivi from its fourth character on; the
					// injury and penalty branches overwrite it.
					_PelaajanInfoTeksti = Pelaaja.D().ToString() + "/" + Pelaaja.Cl().ToString() + Pelaaja.Arvorivi.Substring(3);
					if (Pelaaja.Tilasto.Loukkaantumistyyppi != Loukkaantunut.Ei)
					{
						_PelaajanTaustaVari = Color.Black;
						_VaaranPaikanTaustaVari = Color.Black;
						_VaaranPaikanTekstiVari = Color.White;
						_PelaajanTaustaVari2 = Color.Black;
						_OutputFontti = new Font(InputFontti, FontStyle.Bold);
						_PelaajanTekstiVari = Color.White;
						_PelaajanTekstiVari2 = Color.White;
						_PelaajanInfoTeksti = "LOUKK: " + Pelaaja.Tilasto.Loukkaantumistyyppi.ToString();;
					}
					else if (Pelaaja.Tilasto.Rangaistukset.Penantyyppi != Penaluokka.Eipenaa)
					{
						_PelaajanTaustaVari = Color.Black;
						_VaaranPaikanTaustaVari = Color.Black;
						_VaaranPaikanTekstiVari = Color.White;
						_PelaajanTaustaVari2 = Color.Black;
						_OutputFontti = new Font(InputFontti, FontStyle.Bold);
						_PelaajanTekstiVari = Color.White;
						_PelaajanTekstiVari2 = Color.White;
						_PelaajanInfoTeksti = "PENA";
					}
					else if (Pelaaja.Tilasto.Pullassa)
					{
						_PelaajanTaustaVari = SinValari;
						_VaaranPaikanTaustaVari = SinValari;
						_VaaranPaikanTekstiVari = Color.Black;
						_PelaajanTaustaVari2 = SinValari;
						_OutputFontti = new Font(InputFontti, FontStyle.Bold);
						_PelaajanTekstiVari = Color.Black;
						_PelaajanTekstiVari2 = Color.Black;
						_PelaajanInfoTeksti = "VAIHTO";
					}
					else
					{
						_PelaajanTaustaVari = TaustaVari;
						_PelaajanTaustaVari2 = TaustaVari;
						_OutputFontti = new Font(InputFontti, FontStyle.Regular);
						_PelaajanTekstiVari = Color.Black;
						_PelaajanTekstiVari2 = Color.Black;
					}
					// Shift time becomes a fraction r of five Ruudut, clamped to 0..1.
					decimal Ruudut = Pelaaja.Tilasto.PelaajanVaihtoAika().Ruudut() / 5;
					if (Ruudut > 1){Ruudut = 1;}
					else if (Ruudut < 0){Ruudut = 0;}				
					// Two-stage blend: Tmp is r of green plus (1 - r) of DeepSkyBlue, and the
					// result is r of TaustaVari plus (1 - r) of Tmp. So r = 0 gives pure
					// DeepSkyBlue, r = 1 gives TaustaVari, and r = 0.5 gives 0.5 TaustaVari, 0.25
					// green and 0.25 DeepSkyBlue, with green weighing most midway.
					int TmpR = (int)(Ruudut * VihrValari.R + (1 - Ruudut) * SinValari.R);
					int TmpG = (int)(Ruudut * VihrValari.G + (1 - Ruudut) * SinValari.G);
					int TmpB = (int)(Ruudut * VihrValari.B + (1 - Ruudut) * SinValari.B);
					int R = (int)(Ruudut * _VaihtoAjanTaustaVari.R + (1 - Ruudut) * TmpR);
					int G = (int)(Ruudut * _VaihtoAjanTaustaVari.G + (1 - Ruudut) * TmpG);
					int B = (int)(Ruudut * _VaihtoAjanTaustaVari.B + (1 - Ruudut) * TmpB);
					// Channel clamps keep Color.FromArgb from throwing on values outside 0..255;
					// with r held in 0..1 this blend already stays inside.
					if (R > 255){R = 255;}
					else if (R < 0){R = 0;}
					if (G > 255){G = 255;}
					else if (G < 0){G = 0;}
					if (B > 255){B = 255;}
					else if (B < 0){B = 0;}
					_VaihtoAjanTaustaVari = System.Drawing.Color.FromArgb(R,G,B);
					//Pelaajanpeliaika
					decimal RuudutPA = Pelaaja.Tilasto.PelaajanPeliAika().Ruudut() / 50;
					if (RuudutPA > 1){RuudutPA = 1;}
					int TmpR2 = (int)(RuudutPA * VihrValariPeliAika.R + (1 - RuudutPA) * SinValariPeliAika.R);
					int TmpG2 = (int)(RuudutPA * VihrValariPeliAika.G + (1 - RuudutPA) * SinValariPeliAika.G);
					int TmpB2 = (int)(RuudutPA * VihrValariPeliAika.B + (1 - RuudutPA) * SinValariPeliAika.B);
					int R2 = (int)(RuudutPA * _PeliAjanTaustaVari.R + (1 - RuudutPA) * TmpR2);
					int G2 = (int)(RuudutPA * _PeliAjanTaustaVari.G + (1 - RuudutPA) * TmpG2);
					int B2 = (int)(RuudutPA * _PeliAjanTaustaVari.B + (1 - RuudutPA) * TmpB2);
					if (R2 > 255){R2 = 255;}
					else if (R2 < 0){R2 = 0;}
					if (G2 > 255){G2 = 255;}
					else if (G2 < 0){G2 = 0;}
					if (B2 > 255){B2 = 255;}
					else if (B2 < 0){B2 = 0;}
					_PeliAjanTaustaVari = System.Drawing.Color.FromArgb(R2,G2,B2);
					// A zero or negative playing-time fraction overrides the blend with black
					// backgrounds and white text.
					if (RuudutPA <= 0)
					{
						_PeliAjanTaustaVari2 = Color.Black;
						_PeliAjanTaustaVari = Color.Black;
						_PeliAjanTekstiVari = Color.White;
						_PeliAjanTekstiVari2 = Color.White;
					}
				}
			}
		}
		#endregion Konstruktorit
		#region Propertyt
        /// <summary>
        /// (double property)
        /// </summary>
        /// <returns>Pelaajaruudun taustavari</returns>
		public System.Drawing.Color PelaajanTaustaVari()
		{
			return _PelaajanTaustaVari;
		}
        /// <summary>
        /// (double property)
        /// </summary>
        /// <returns>Pelaajaruudun taustavari 2</returns>
		public System.Drawing.Color PelaajanTaustaVari2()
		{
			return _PelaajanTaustaVari2;
		}
        /// <summary>
        /// (double property)
        /// </summary>
        /// <returns>Vaihtoajan taustavari</returns>
		public System.Drawing.Color VaihtoAjanTaustaVari()
		{
			return _VaihtoAjanTaustaVari;
		}
        /// <summary>
        /// (double property)
        /// </summary>
        /// <returns>Peliajan taustavari</returns>
		public System.Drawing.Color PeliAjanTaustaVari()
		{
			return _PeliAjanTaustaVari;
		}
        /// <summary>
        /// (double property)
        /// </summary>
        /// <returns>Peliajan taustavari 2</returns>
		public System.Drawing.Color PeliAjanTaustaVari2()
		{
			return _PeliAjanTaustaVari2;
		}
        /// <summary>
        /// (double property)
        /// </summary>
        /// <returns>Pelaajaruudun tekstivari</returns>
		public System.Drawing.Color PelaajanTekstiVari()
		{
			return _PelaajanTekstiVari;
		}
        /// <summary>
        /// (double property)
        /// </summary>
        /// <returns>Vaaran pelipaikan tekstivari</returns>
		public System.Drawing.Color VaaranPaikanTekstiVari()
		{
			return _VaaranPaikanTekstiVari;
		}
        /// <summary>
        /// (double property)
        /// </summary>
        /// <returns>Vaaran pelipaikan taustavari</returns>
		public System.Drawing.Color VaaranPaikanTaustaVari()
		{
			return _VaaranPaikanTaustaVari;
		}
        /// <summary>
        /// (double property)
        /// </summary>
        /// <returns>Pelaajaruudun tekstivari 2</returns>
		public System.Drawing.Color PelaajanTekstiVari2()
		{
			return _PelaajanTekstiVari2;
		}
        /// <summary>
        /// (double property)
        /// </summary>
        /// <returns>Vaihtoajan tekstivari</returns>
		public System.Drawing.Color VaihtoAjanTekstiVari()
		{
			return _VaihtoAjanTekstiVari;
		}
        /// <summary>
        /// (double property)
        /// </summary>
        /// <returns>Peliajan tekstivari</returns>
		public System.Drawing.Color PeliAjanTekstiVari()
		{
			return _PeliAjanTekstiVari;
		}
        /// <summary>
        /// (double property)
        /// </summary>
        /// <returns>Peliajan tekstivari 2</returns>
		public System.Drawing.Color PeliAjanTekstiVari2()
		{
			return _PeliAjanTekstiVari2;
		}
        /// <summary>
        /// (double property)
        /// </summary>
        /// <returns>Pelaajaruudun fontti</returns>
		public System.Drawing.Font OutputFontti()
		{
			return _OutputFontti;
		}
        /// <summary>
        /// (double property)
        /// </summary>
        /// <returns>Pelaajan infoteksti</returns>
		public string PelaajanInfoTeksti()
		{
			// Empty unless a player with a first name was given.
			return _PelaajanInfoTeksti;
		}
		#endregion Propertyt
	}
}
