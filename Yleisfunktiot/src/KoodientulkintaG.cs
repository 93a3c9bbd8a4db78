/*
 * Interprets a goalie card code by testing for marker substrings in a fixed order, where the first
 * match wins. It stores one Maalivahtikooditulos plus, where relevant, a position, a number and a
 * possible-injury flag, all read back through accessor methods.
 */
using System;
using System.Linq;

namespace Yleisfunktiot
{
    [Serializable]
    public class KoodientulkintaG
    {
        /// <summary>
        /// Contains is case-sensitive, so uppercase position tokens mean Omille and lowercase ones
        /// Vieraille. With Vaara set, a G or any lowercase position token gives Maali before any
        /// other test.
        /// </summary>
        public KoodientulkintaG(string Koodi, bool Vaara) 
        {
            if(Vaara && (Koodi.Contains("G") || Koodi.Contains("lw") || Koodi.Contains("ld") || Koodi.Contains("c") || Koodi.Contains("rw") || Koodi.Contains("rd")))
            {
                _Tulos = Maalivahtikooditulos.Maali;
            }
            else if (Koodi.Contains("F")) 
            { 
                // F outranks every position token, and only this result reads the question mark.
                _Tulos = Maalivahtikooditulos.F; 
                if (Koodi.Contains("?")) { _MahdLoukkaantuu = true; }
            }
            else if (Koodi.Contains("LW")) 
            {
                // The test order settles mixed codes: a code holding both C and RD yields C.
                _Tarkennuspaikka = Paikka.LW;
                _Tulos = Maalivahtikooditulos.Omille; 
            }
            else if (Koodi.Contains("C")) 
            {
                _Tarkennuspaikka = Paikka.C;
                _Tulos = Maalivahtikooditulos.Omille; 
            }
            else if (Koodi.Contains("RW")) 
            {
                _Tarkennuspaikka = Paikka.RW;
                _Tulos = Maalivahtikooditulos.Omille; 
            }
            else if (Koodi.Contains("LD")) 
            {
                _Tarkennuspaikka = Paikka.LD;
                _Tulos = Maalivahtikooditulos.Omille; 
            }
            else if (Koodi.Contains("RD")) 
            {
                _Tarkennuspaikka = Paikka.RD;
                _Tulos = Maalivahtikooditulos.Omille; 
            }
            else if (Koodi.Contains("lw")) 
            {
                _Tarkennuspaikka = Paikka.LW;
                _Tulos = Maalivahtikooditulos.Vieraille; 
            }
            else if (Koodi.Contains("c")) 
            {
                _Tarkennuspaikka = Paikka.C;
                _Tulos = Maalivahtikooditulos.Vieraille; 
            }
            else if (Koodi.Contains("rw")) 
            {
                _Tarkennuspaikka = Paikka.RW;
                _Tulos = Maalivahtikooditulos.Vieraille; 
            }
            else if (Koodi.Contains("ld")) 
            {
                _Tarkennuspaikka= Paikka.LD;
                _Tulos = Maalivahtikooditulos.Vieraille; 
            }
            else if (Koodi.Contains("rd")) 
            {
                _Tarkennuspaikka = Paikka.RD;
                _Tulos = Maalivahtikooditulos.Vieraille; 
            }
            else if (Koodi.Contains("R")) 
            { 
                // R is tested after RW and RD, so codes with those tokens never reach it.
                _Tulos = Maalivahtikooditulos.Rebound;
            }
            else if (Koodi.Contains("X")) 
            { 
                 _Tulos = Maalivahtikooditulos.X;
                // Only the character right after the first X is read. Example: "X4" gives 4, while
                // a bare "X" or "Xa" gives 0.
                int Luvun_indeksi = Koodi.IndexOf("X");
                if (Koodi.Length > Luvun_indeksi + 1 && Char.IsNumber(Koodi, Luvun_indeksi + 1)) { _Luku = (int)Char.GetNumericValue(Koodi, Luvun_indeksi + 1); }
                else {_Luku = 0; }
            }
            else 
            {
                // A code with none of the markers is PS.
                _Tulos = Maalivahtikooditulos.PS;
            }
        }
        public Maalivahtikooditulos Tulos() {  return _Tulos; }
        public int Luku() { return _Luku; }
        public Paikka Tarkennuspaikka() {  return _Tarkennuspaikka; }
        public bool MahdLoukkaantuu() {  return _MahdLoukkaantuu; }

        Maalivahtikooditulos _Tulos;
        int _Luku;
        bool _MahdLoukkaantuu;
        /// <summary>
        /// Non-position results report G, and _Luku stays 0 except for X.
        /// </summary>
        Paikka _Tarkennuspaikka = Paikka.G;
    }
}
