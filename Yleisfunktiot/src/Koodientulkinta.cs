/*
 * Reads a short code string and sorts it into a Kooditulos category plus an optional number, and
 * separately records whether S, ? or + occur anywhere in it. All parsing happens once in the
 * constructor, through a chain of Contains tests whose order decides which category wins when a
 * code holds several markers. Results are read through the Tulos and Luku properties, which can
 * also be overwritten afterwards, and through the Plus, Kysymysmerkki and S methods.
 */
using System;

namespace Yleisfunktiot
{
    [Serializable]
    public class Koodientulkinta
    {
        /// <summary>
        /// Keeps the default value of Kooditulos when none of the category tests match.
        /// </summary>
        Kooditulos _Tulos;
        int _Luku;
        bool _Plus;
        bool _Kysymysmerkki;
        bool _S;
        /// <summary>
        /// Koodi must be non-null and hold at least one non-space character, because the trimming
        /// loop calls Substring(0,1) and throws once the remaining string is empty.
        /// </summary>
        public Koodientulkinta(string Koodi)
        {
            //Poistetaan välilyönnit Koodin alusta
            while(Koodi.Substring(0,1) == " ")
            {
                Koodi = Koodi.Substring(1);
            }

            // A leading digit marks a numeric code: one or two leading digits become Luku, so "12"
            // gives 12 and "7+" gives 7, and any third digit is ignored.
            if(Char.IsNumber(Koodi,0) == true)
            {
                _Tulos = Kooditulos.Nveto;
                if(Koodi.Length > 1 && Char.IsNumber(Koodi,1) == true)
                {
                    int num0 = (int)Char.GetNumericValue(Koodi, 0);
                    int num1 = (int)Char.GetNumericValue(Koodi, 1);
                    _Luku = num0 * 10 + num1; 
                }
                else
                {
                    _Luku = (int)Char.GetNumericValue(Koodi, 0); 
                }
            }
            else if(Koodi.Contains("H") == true && Koodi.Contains("XH") == false)
            {
                // XH is excluded above so that such codes reach their own branch further down; a
                // digit right after the first H becomes Luku, otherwise Luku is 0.
                _Tulos = Kooditulos.H;
                int indexH = Koodi.IndexOf("H");
                if(Koodi.Length > indexH + 1 && Char.IsNumber(Koodi, indexH + 1) == true)
                {
                    _Luku = (int)Char.GetNumericValue(Koodi, indexH + 1);
                }
                else
                {
                    _Luku = 0;
                }
            }
            else if(Koodi.Contains("D") == true)
            {
                _Tulos = Kooditulos.D;
                int indexD = Koodi.IndexOf("D");
                // There is no digit check here: when D is the last character Luku stays 0, and a
                // non-numeric next character makes GetNumericValue return -1.
                if(Koodi.Length > indexD + 1)
                {
                    _Luku = (int)Char.GetNumericValue(Koodi, indexD + 1);
                }
            }
            else if(Koodi.Contains("*") == true)
            {
                _Tulos = Kooditulos.Tahti;
                _Luku = 0;
            }
            else if(Koodi.Contains("R") == true)
            {
                _Tulos = Kooditulos.R;
                _Luku = 0;
            }
            else if(Koodi.Contains("Pf") == true)
            {
                // Pf is tested before PP and P so the longer markers win; the digit is read after
                // the first f in the string.
                _Tulos = Kooditulos.Pf;
                int indexP = Koodi.IndexOf("f");
                if(Koodi.Length > indexP + 1)
                {
                    _Luku = (int)Char.GetNumericValue(Koodi, indexP + 1);
                }
            }
            else if(Koodi.Contains("PP") == true)
            {
                _Tulos = Kooditulos.PP;
                _Luku = 0;
            }
            else if(Koodi.Contains("P") == true)
            {
                _Tulos = Kooditulos.P;
                int indexP = Koodi.IndexOf("P");
                // P with no digit after it defaults Luku to 6, so "P" gives 6 and "P3" gives 3.
                if(Koodi.Length > indexP+1 && Char.IsNumber(Koodi, indexP+1)==true)
                {
                    _Luku = (int)Char.GetNumericValue(Koodi, indexP+1);
                }
                else
                {
                    _Luku = 6;
                }
            }
            else if(Koodi.Contains("@") == true)
            {
                _Tulos = Kooditulos.Monkku;
                _Luku = 0;
            }
            else if(Koodi.Contains("XH") == true)
            {
                // XH and XV are matched before the plain X test, which would otherwise catch both
                // of them.
                _Tulos = Kooditulos.XH;   
                _Luku = 0;
            }
            else if(Koodi.Contains("XV") == true)
            {
                _Tulos = Kooditulos.XV;
                _Luku = 0;
            }
            else if(Koodi.Contains("X") == true)
            {
                _Tulos = Kooditulos.X;
                int indexX = Koodi.IndexOf("X");
                if(Koodi.Length > indexX+1 && Char.IsNumber(Koodi, indexX+1) == true)
                {
                    _Luku = (int)Char.GetNumericValue(Koodi, indexX+1);
                }
                else
                {
                    _Luku = 0;
                }
            }
            else if(Koodi.Contains("#") == true)
            {
                _Tulos = Kooditulos.Numppa;
                _Luku = 0;
            }
            else if(Koodi.Contains("I") == true)
            {
                _Tulos = Kooditulos.I;
                _Luku = 0;
            }
            // These flags are checked for every code whatever branch was taken, so "7S?" is Nveto
            // with Luku 7 and has both S and Kysymysmerkki set.
            if(Koodi.Contains("S") == true)
            {
                _S = true;
            }
            if(Koodi.Contains("?") == true)
            {
                _Kysymysmerkki = true;
            }
            if(Koodi.Contains("+") == true)
            {
                _Plus = true;
            }

        }
        /// <summary>
        /// Writable, so callers can replace the parsed category and number after construction.
        /// </summary>
        public Kooditulos Tulos 
        {
            get 
            { 
                return _Tulos; 
            }
            set
            {
                _Tulos = value;
            }
        }
        public int Luku
        {
            get
            {
                return _Luku;
            }
            set
            {
                _Luku = value;
            }
        }
        public bool Plus()
        {
            return _Plus;
        }
        public bool Kysymysmerkki()
        {
            return _Kysymysmerkki;
        }
        public bool S()
        {
            return _S;
        }
    }
}
