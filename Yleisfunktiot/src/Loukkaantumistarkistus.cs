/*
 * Decides from three integers whether an injury happens and, if so, which Loukkaantumistulos grade
 * applies, building a text trace along the way. The constructor compares tolpat with sininen minus
 * one. Only when tolpat reaches that threshold does it look up a grade in a table keyed by tolpat
 * and valkoiset, then append a line describing that grade. The table has rows for tolpat 0 to 4,
 * and every other value shares one row. Tulos and Teksti return the stored results.
 */
using System;

namespace Yleisfunktiot
{
    [Serializable]
    public class Loukkaantumistarkistus
    {
        /// <summary>
        /// Never assigned when no injury occurs, so it then keeps the default value of
        /// Loukkaantumistulos.
        /// </summary>
        Loukkaantumistulos _Tulos;
        string _Teksti = "";

        public Loukkaantumistarkistus(int sininen, int valkoiset, int tolpat)
        {
            int sininenMiinusYksi = sininen -1;
            
            // Injury when tolpat is at least sininen - 1: sininen 4 with tolpat 3 gives 3 >= 3, an
            // injury, while sininen 5 with tolpat 3 gives 3 < 4, no injury.
            if(tolpat >= sininenMiinusYksi)
            {
                _Teksti = "Tolppia " + tolpat + " ja sininen -1 = " + sininenMiinusYksi + Environment.NewLine + "-> Loukkaantuu" + Environment.NewLine;
                // Each row maps valkoiset values between 2 and 12 to grades, and any value not
                // listed in a row falls to that row's final else.
                switch(tolpat)
                {
                    case 0:
                        // Row 0: 2 or 12 gives Era, 5 to 8 give Yksi, and everything else gives
                        // Kaksi; this row never yields Peli or Kolme.
                        if(valkoiset == 2 || valkoiset == 12)
                        {
                            _Tulos = Loukkaantumistulos.Era;
                        }
                        else if(valkoiset >= 5 && valkoiset <= 8)
                        {
                            _Tulos = Loukkaantumistulos.Yksi;
                        }
                        else
                        {
                            _Tulos = Loukkaantumistulos.Kaksi;
                        }
                        break;
                    case 1:
                        // Row 1: 2 or 12 gives Peli, 3 or 11 gives Era, 6 to 8 give Yksi, and
                        // other values give Kaksi.
                        if(valkoiset == 2 || valkoiset == 12)
                        {
                            _Tulos = Loukkaantumistulos.Peli;
                        }
                        else if(valkoiset == 3 || valkoiset == 11)
                        {
                            _Tulos = Loukkaantumistulos.Era;
                        }
                        else if(valkoiset >= 6 && valkoiset <= 8)
                        {
                            _Tulos = Loukkaantumistulos.Yksi;
                        }
                        else
                        {
                            _Tulos = Loukkaantumistulos.Kaksi;
                        }
                        break;
                    case 2:
                        // Row 2: 3 or below gives Peli, 10 or above gives Era, 7 alone gives Yksi,
                        // and 4 to 6 and 8 to 9 give Kaksi.
                        if(valkoiset <= 3)
                        {
                            _Tulos = Loukkaantumistulos.Peli;
                        }
                        else if(valkoiset >= 10)
                        {
                            _Tulos = Loukkaantumistulos.Era;
                        }
                        else if(valkoiset == 7)
                        {
                            _Tulos = Loukkaantumistulos.Yksi;
                        }
                        else
                        {
                            _Tulos = Loukkaantumistulos.Kaksi;
                        }
                        break;

                        case 3:
                            // Row 3: 3 or below, 5 and 12 give Era, 9 gives Peli, 4 and 10 give
                            // Kolme, and 6 to 8 and 11 give Kaksi.
                            if(valkoiset <= 3 || valkoiset == 5 || valkoiset == 12)
                            {
                                _Tulos = Loukkaantumistulos.Era;
                            }
                            else if(valkoiset == 9)
                            {
                                _Tulos = Loukkaantumistulos.Peli;
                            }
                            else if(valkoiset == 4 || valkoiset == 10)
                            {
                                _Tulos = Loukkaantumistulos.Kolme;
                            }
                            else
                            {
                                _Tulos = Loukkaantumistulos.Kaksi;
                            }
                            break;
                    case 4:
                        // Row 4: 3 or 4 gives Peli; 2, 5, 10 and 11 give Era; 7 gives Kaksi;
                        // remaining values such as 6, 8, 9 and 12 give Kolme.
                        if(valkoiset == 3 ||valkoiset == 4)
                        {
                            _Tulos = Loukkaantumistulos.Peli;
                        }
                        else if(valkoiset == 2 || valkoiset == 5 || valkoiset == 10 || valkoiset == 11)
                        {
                            _Tulos = Loukkaantumistulos.Era;
                        }
                        else if(valkoiset == 7)
                        {
                            _Tulos = Loukkaantumistulos.Kaksi;
                        }
                        else
                        {
                            _Tulos = Loukkaantumistulos.Kolme;
                        }
                        break;
                    // Every tolpat outside 0 to 4 lands here, negatives included: 4 or below gives
                    // Peli, 5, 9 or 11 gives Era, and the rest give Kolme.
                    default:
                        if(valkoiset <= 4)
                        {
                            _Tulos = Loukkaantumistulos.Peli;
                        }
                        else if(valkoiset == 5 || valkoiset == 9 || valkoiset == 11)
                        {
                            _Tulos = Loukkaantumistulos.Era;
                        }
                        else
                        {
                            _Tulos = Loukkaantumistulos.Kolme;
                        }
                        break;
                }
                // Appends the grade line after the first line, which already ends with a newline;
                // Peli and any unlisted value take the last else. For example, tolpat 2 with
                // valkoiset 7 gives Yksi and its -1 line.
                if(_Tulos == Loukkaantumistulos.Yksi)
                {
                    _Teksti = _Teksti + "-1 eli syöttöihin ja N-vetoihin -1";
                }
                else if(_Tulos == Loukkaantumistulos.Kaksi)
                {
                    _Teksti = _Teksti + "-2 eli syöttöihin ja N-vetoihin -2";
                }
                else if(_Tulos == Loukkaantumistulos.Kolme)
                {
                    _Teksti = _Teksti + "-3 eli syöttöihin ja N-vetoihin -3";
                }
                else if(_Tulos == Loukkaantumistulos.Era)
                {
                    _Teksti = _Teksti + "P eli loppuerän paikattavana";
                }
                else
                {
                    _Teksti = _Teksti + "G eli loukkaantunut loppupelin ajan!";
                }
            }
            else
            {
                // No injury: only the comparison line is stored.
                _Teksti = "Tolppia " + tolpat + " ja sininen -1 = " + sininenMiinusYksi + Environment.NewLine + "-> Ei loukkaannu";
            }
        }
        public Loukkaantumistulos Tulos()
        {
            return _Tulos;
        }
        public string Teksti()
        {
            return _Teksti;
        }
        
    }
}
