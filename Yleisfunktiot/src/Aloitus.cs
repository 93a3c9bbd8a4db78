/*
 * Turns a dice throw into a faceoff result. The two dice pick a seven-character entry from a fixed
 * table, and the entry's letters give the faceoff position, the kind of draw (AA, A, PP or plain)
 * and the side the table names. For a marked draw, the teams' AA/A conditions or their player
 * counts can override which side starts, and they choose the commentary text from
 * Selostus.Aloitus. Last, a starting side with 4 players on C, or 3 players on a wing, flags the
 * faceoff to be retaken. All results are fixed in the constructor and read back through the
 * accessor methods.
 */
using System;

namespace Yleisfunktiot 
{
    /// <summary>
    /// Muodostaa annetuista nopista aloituksen selostuksen
    /// </summary>
    public class Aloitus 
    {
        #region Muuttujat
        /// <summary>
        /// Aloituksen pelipaikka (annetaan nopilla)
        /// </summary>
        private Paikka _Pelipaikka;
        /// <summary>
        /// Onko kotijoukkue aloittamassa (annetaan aloituksella)
        /// </summary>
        private bool _Koti;
        /// <summary>
        /// Aloituksen käsikirjoittamaton selostus
        /// </summary>
        private string _Teksti;
        /// <summary>
        /// Tuleeko aloitus ottaa uusiksi
        /// </summary>
        private bool _Uusiksi;
        #endregion Muuttujat
        #region Propertyt
        /// <summary>
        /// Pelipaikka (double property)
        /// </summary>
        /// <returns>Pelipaikka, jolla aloitus tapahtuu</returns>
        public Paikka Pelipaikka() 
        {
            return _Pelipaikka;
        }
        /// <summary>
        /// (double property)
        /// </summary>
        /// <returns>Koti aloittaa true/false</returns>
        public bool Koti() 
        {
            return _Koti;
        }
        /// <summary>
        /// (double property)
        /// </summary>
        /// <returns>Aloituksen käsikirjoittamaton selostus</returns>
        public string Teksti() 
        {
            return _Teksti;
        }
        /// <summary>
        /// (double property)
        /// </summary>
        /// <returns>Pitääkö aloitus ottaa uusiksi, true/false</returns>
        public bool Uusiksi() 
        {
            return _Uusiksi;
        }
        #endregion Propertyt
        #region Konstruktorit
        /// <summary>
        /// Konstruktori
        /// </summary>
        /// <param name="Nopat">Aloituksessa heitetyt nopat, Nopat[0] = sarake, Nopat[1] = rivi</param>
        /// <param name="AAH">Kotijoukkueen AA-aloitusehto</param>
        /// <param name="AAV">Vierasjoukkueen AA-aloitusehto</param>
        /// <param name="AH">Kotijoukkueen A-aloitusehto</param>
        /// <param name="AV">Vierasjoukkueen A-aloitusehto</param>
        /// <param name="PlkmH">Pelaajien lukumäärä kotijoukkueella</param>
        /// <param name="PlkmV">Pelaajien lukumäärä vierasjoukkueella</param>
        public Aloitus(int[] Nopat, bool AAH, bool AAV, bool AH, bool AV, int PlkmH, int PlkmV)
        {
            #region Määritetään Nopat
            // Eleven rows, one for each Nopat[1] value from 2 to 12, each holding six fixed-width
            // fields of 9 characters; a field is a position, a dash, an H or V side letter, then
            // an optional AA, A or PP marker.
            string[] Aloitukset = new string[]{
                //01      02       03        04         05         06        07          08          09         10         11           12
            /*1*/ "RD-V AA  LW-H     RW-V A   LD-V A   RW-H A    C-V A ", "RW-H A   RW-H AA   C-V A   RW-V A   RD-H     LD-H A ", "LD-H AA  RW-V     RD-H A   LW-V A   LD-V AA  LW-V AA",
            /*2*/ " C-V     RD-H     LD-H     RD-V      C-H     LW-H   ", "LW-H PP  RW-H      C-H PP  RD-V PP  LD-H PP  RW-V PP", "RW-H     LD-H     LW-H     LW-V     RD-V     LD-V   ",
            /*3*/ "LD-V PP   C-V     RD-H PP  RW-H PP   C-V PP  LW-V PP", "RD-H     LW-V     RW-V     LD-V     RW-V      C-H   ", "LW-H AA   C-H A   LW-H A    C-V AA  RD-H AA  RD-V A ",
            /*4*/ " C-H AA  LD-V A    C-H A   RW-V AA   C-V     RD-V AA", "RW-V AA  RW-H AA  LD-H A    C-H      C-H AA  LW-V   "};
            #endregion Aloituspaikat
            // Row index is Nopat[1] - 2 and the column starts at (Nopat[0] - 1) * 9, taking 7
            // characters; e.g. Nopat = {1, 2} gives "RD-V AA". Nopat[1] outside 2..12 or Nopat[0]
            // outside 1..6 throws an out-of-range exception.
            string A = Aloitukset[Nopat[1] - 2].Substring((Nopat[0] - 1) * 9, 7);
            _Koti = false;
            string Tk = "";
            #region Paikka
            // Position tests use Contains, so they rely on no other token in an entry holding
            // these letters; for "RD-V AA" only the RD test matches.
            if (A.Contains("LW"))
            {
                _Pelipaikka = Paikka.LW;
            }
            else if (A.Contains("C"))
            {
                _Pelipaikka = Paikka.C;
            }
            else if (A.Contains("RW"))
            {
                _Pelipaikka = Paikka.RW;
            }
            else if (A.Contains("LD"))
            {
                _Pelipaikka = Paikka.LD;
            }
            else if (A.Contains("RD"))
            {
                _Pelipaikka = Paikka.RD;
            }
            #endregion Paikka
            #region Aloitustyyppi
            bool AlkuA = false;
            bool AlkuNA = false;
            bool AlkuPP = false;
            // AA is tested before A because every AA entry also contains A; an entry with none of
            // the three markers leaves all flags false and keeps the plain text.
            if (A.Contains("AA"))
            {
                AlkuA = true;
            }
            else if (A.Contains("A"))
            {
                AlkuNA = true;
            }
            else if (A.Contains("PP"))
            {
                AlkuPP = true;
            }
            #endregion Aloitustyyppi
			#region Aloittaja, selostus
            // H appears in an entry only as the home-side marker, so its absence means the table
            // names the visitors; "RD-V AA" gives _Koti false.
            if (A.Contains("H")) 
            {
                _Koti = true;
            }
            else 
            {
                _Koti = false;
            }
            // The plain commentary is the default and is replaced below when the entry carries a
            // marker.
            Tk = Selostus.Aloitus.Perus(A);
            // For PP the side with more players starts, overriding the table's side; with equal
            // counts the table's side stands and the Tasa text is used.
            if (AlkuPP) 
            {
                if (PlkmH == PlkmV) 
                {
                    Tk = Selostus.Aloitus.PP(A, AloitusPP.Tasa);
                }
                else if (PlkmH > PlkmV) 
                {
                    Tk = Selostus.Aloitus.PP(A, AloitusPP.Koti);
                    _Koti = true;
                }
                else 
                {
                    Tk = Selostus.Aloitus.PP(A, AloitusPP.Vieras);
                    _Koti = false;
                }
            }
            else if (AlkuNA) 
            {
                // An A draw counts both the A and AA conditions of each side; with no side or both
                // sides qualifying the table's side is kept, otherwise the qualifying side starts.
                if (!AH && !AV && !AAH && !AAV)
                {
                    Tk = Selostus.Aloitus.A(A, AloitusA.Ei, false);
                }
                else if ((AH | AAH) && (AV | AAV))
                {
                    Tk = Selostus.Aloitus.A(A, AloitusA.Molemmat, false);
                }
                else if ((AH |AAH))
                {
                    Tk = Selostus.Aloitus.A(A, AloitusA.Koti, false);
                   _Koti = true;
                }
                else
                {
                    Tk = Selostus.Aloitus.A(A, AloitusA.Vieras, false);
                    _Koti = false;
                }
            }
            else if (AlkuA) 
            {
                // An AA draw looks only at the AA conditions, so a side with just an A condition
                // does not take it; e.g. AAH true and AAV false gives the home side.
                if (!AAH && !AAV)
                {
                    Tk = Selostus.Aloitus.A(A, AloitusA.Ei, true);
                }
                else if (AAH & AAV)
                {
                    Tk = Selostus.Aloitus.A(A, AloitusA.Molemmat, true);
                }
                else if (AAH)
                {
                    Tk = Selostus.Aloitus.A(A, AloitusA.Koti, true);
                    _Koti = true;
                }
                else
                {
                    Tk = Selostus.Aloitus.A(A, AloitusA.Vieras, true);
                    _Koti = false;
                }
            }
			#endregion Aloittaja, selostus
            #region Uusikat |overtimessa
            bool Uusiksi;
            // The retake test uses the final starting side: e.g. a home side with PlkmH 4 on a C
            // faceoff, or a starting side with 3 players on LW or RW, sets Uusiksi.
            if (PlkmH == 4 & (_Koti) && _Pelipaikka == Paikka.C)
            {
                Uusiksi = true;
            }
            else if (PlkmV == 4 && (!_Koti) && _Pelipaikka == Paikka.C)
            {
                Uusiksi = true;
            }
            else if (PlkmH == 3 & (_Koti) && (_Pelipaikka == Paikka.LW | _Pelipaikka == Paikka.RW) )
            {
                Uusiksi = true;
            }
            else if (PlkmV == 3 && (!_Koti) && (_Pelipaikka == Paikka.LW | _Pelipaikka == Paikka.RW) )
            {
                Uusiksi = true;
            }
            else
            {
                Uusiksi = false;
            }
            if (Uusiksi)
            {
                // Uusi receives the text already chosen, so the retake commentary is built on top
                // of it.
                Tk = Selostus.Aloitus.Uusi(Tk);
            }
            #endregion Uusikat
            _Teksti = Tk;
            _Uusiksi = Uusiksi;
        }
        #endregion Konstruktorit
    }
}
