/*
 * Aika turns a count of Ruudut into m:ss text at 24 seconds each, optionally adding 0 to 23 random
 * seconds from one Random shared by all instances. Clearing lowers the clearing value by one when
 * S is set and maps it to a three-number range. It then tests the dice in Nopat against that range
 * through KoodiMuunnokset.Inrange. It picks a Siivous outcome from the test, PlkmOma or PlkmVas,
 * and VetoPaikka, and logs each step in Teksti.
 */
using System;

namespace Yleisfunktiot
{
    [Serializable]
    public class Aika
    {
        private decimal _Ruudut = 0.0m;
        private String _Teksti ="0:00";
        private static Random _Satunnainen = new Random();
        
        public Aika(decimal Ruudut, Boolean Satunnainen)
        {
            _Ruudut = Ruudut;
            // At 24 seconds per unit, 12.5 gives 300 seconds, "5:00", and 3 gives 72 seconds,
            // "1:12".
            decimal sekunnit= Ruudut * 24;
            double minuutit;
            int kokonaisetMinuutit;
            if (Satunnainen)
            {
                sekunnit += _Satunnainen.Next(0, 24);
            }
            minuutit = ((double)sekunnit) / 60;
            kokonaisetMinuutit = 0;
            // Minutes round toward zero: ceiling for negative input, floor for positive, and
            // exactly 0 stays 0.
            if (Ruudut < 0)
            {
                kokonaisetMinuutit = (int)Math.Ceiling(minuutit);
            }
            else if( Ruudut >0)
            {
                kokonaisetMinuutit = (int)Math.Floor(minuutit);
            }
            // A negative time under a minute would otherwise lose its sign: -0.5 gives -12
            // seconds, 0 minutes and the text "-0:12". For -3 the minus comes from the -1 itself,
            // giving "-1:12".
            if (Ruudut < 0 && kokonaisetMinuutit == 0)
            {
                _Teksti = "-" + kokonaisetMinuutit.ToString() + ":";
            }
            else
            {
                _Teksti = kokonaisetMinuutit.ToString() + ":";
            }
            // The seconds left after the whole minutes are made positive and truncated to an
            // integer, then padded to two digits: 0.1 gives 2.4 seconds and "0:02".
            sekunnit = (int)Math.Abs(sekunnit - (60 * kokonaisetMinuutit));
            if (sekunnit == 0)
            {
                _Teksti += "00";
            }
            else if (sekunnit < 10)
            {
                _Teksti = _Teksti + "0" + sekunnit.ToString();
            }
            else
            {
                _Teksti += sekunnit.ToString();
            }
        }

        /// <summary>
        /// Returns the Ruudut as passed in, without the random seconds.
        /// </summary>
        public decimal Ruudut()
        {
            return _Ruudut;
        }
        public String Teksti()
        {
            return _Teksti;
        }
    }

    [Serializable]
    public class Clearing
    {
        private Siivous _Siivoustulos = Siivous.EiSiivoa;
        private String _Teksti = "";
        public Clearing(Int32[] Nopat, int C, Boolean S, Paikka VetoPaikka, int PlkmOma, int PlkmVas)
        {
            Boolean _OnnistuneetPakit = false;
            _Teksti = "Siivousarvot " + C.ToString();
            // With S the value drops by one before the lookup, and the log shows both values.
            if (S)
            {
                C=C-1;
                _Teksti += System.Environment.NewLine + "Maskimies -> Jää " + C.ToString();
            }
            int[] _SiivousNoppa = new int[3];
            String _SiivousInfo = "-> Siivouskoodi ";
            // Even C maps to C/2, 12, 0 and odd C to (C+1)/2, 7, 3; anything outside 1..10 falls
            // to 1, 3, 0. For example C 7 with S becomes 6 and gives 3-12.
            switch(C)
            {
                case 10:
                    _SiivousNoppa[0] = 5;
                    _SiivousNoppa[1] = 12;
                    _SiivousNoppa[2] = 0;
                    _SiivousInfo += "5-12";
                    break;
                case 9:
                    _SiivousNoppa[0] = 5;
                    _SiivousNoppa[1] = 7;
                    _SiivousNoppa[2] = 3;
                    _SiivousInfo += "5-7(3)";
                    break;
                case 8:
                    _SiivousNoppa[0] = 4;
                    _SiivousNoppa[1] = 12;
                    _SiivousNoppa[2] = 0;
                    _SiivousInfo += "4-12";
                    break;
                case 7:
                    _SiivousNoppa[0] = 4;
                    _SiivousNoppa[1] = 7;
                    _SiivousNoppa[2] = 3;
                    _SiivousInfo += "4-7(3)";
                    break;
                case 6:
                    _SiivousNoppa[0] = 3;
                    _SiivousNoppa[1] = 12;
                    _SiivousNoppa[2] = 0;
                    _SiivousInfo += "3-12";
                    break;
                case 5:
                    _SiivousNoppa[0] = 3;
                    _SiivousNoppa[1] = 7;
                    _SiivousNoppa[2] = 3;
                    _SiivousInfo += "3-7(3)";
                    break;
                case 4:
                    _SiivousNoppa[0] = 2;
                    _SiivousNoppa[1] = 12;
                    _SiivousNoppa[2] = 0;
                    _SiivousInfo += "2-12";
                    break;
                case 3:
                    _SiivousNoppa[0] = 2;
                    _SiivousNoppa[1] = 7;
                    _SiivousNoppa[2] = 3;
                    _SiivousInfo += "2-7(3)";
                    break;
                case 2:
                    _SiivousNoppa[0] = 1;
                    _SiivousNoppa[1] = 12;
                    _SiivousNoppa[2] = 0;
                    _SiivousInfo += "1-12";
                    break;
                case 1:
                    _SiivousNoppa[0] = 1;
                    _SiivousNoppa[1] = 7;
                    _SiivousNoppa[2] = 3;
                    _SiivousInfo += "1-7(3)";
                    break;
                default:
                    _SiivousNoppa[0] = 1;
                    _SiivousNoppa[1] = 3;
                    _SiivousNoppa[2] = 0;
                    _SiivousInfo += "1-3"; 
                    break;
            }
            _Teksti += System.Environment.NewLine + _SiivousInfo;
            // Nopat needs at least three entries; they are logged as a-b(c).
            _Teksti = _Teksti + ", Nopat " + Nopat[0].ToString()
                + "-" + Nopat[1].ToString() + "(" + Nopat[2].ToString() 
                + ")" + System.Environment.NewLine;
            _OnnistuneetPakit = KoodiMuunnokset.Inrange(_SiivousNoppa, Nopat);
                if (_OnnistuneetPakit)
                {
                    _Teksti = _Teksti + "Pakit siivoavat";
                }
                else
                {
                    _Teksti = _Teksti + "Pakit eivät siivoa";
                }
            // Aloitus overrides the plain result when VetoPaikka is C and the checked count is 4,
            // or VetoPaikka is LW or RW and that count is 3. A success checks PlkmOma and a
            // failure checks PlkmVas. Otherwise a success gives Siivoaa and a failure EiSiivoa.
            if ((_OnnistuneetPakit && PlkmOma ==4) && VetoPaikka == Paikka.C)
            {
                _Siivoustulos = Siivous.Aloitus;
            }
            else if ((!_OnnistuneetPakit && PlkmVas == 4) && VetoPaikka == Paikka.C)
            {
                _Siivoustulos = Siivous.Aloitus;
            }
            else if (_OnnistuneetPakit && PlkmOma == 3 && (VetoPaikka == Paikka.LW || VetoPaikka == Paikka.RW))
            {
                _Siivoustulos = Siivous.Aloitus;
            }
            else if ((!_OnnistuneetPakit && PlkmVas == 3) && (VetoPaikka == Paikka.LW || VetoPaikka == Paikka.RW))
            {
                _Siivoustulos = Siivous.Aloitus;
            }
            else if (_OnnistuneetPakit)
            {
                _Siivoustulos = Siivous.Siivoaa;
            }
            else
            {
                _Siivoustulos = Siivous.EiSiivoa;
            }
            if (_Siivoustulos == Siivous.Aloitus)
            {
                _Teksti = _Teksti + ", mutta tyhjä paikka" + System.Environment.NewLine + "-> Aloitus";
            }
        }
        public Siivous Siivoustulos()
        {
            return _Siivoustulos;
        }
        public String Teksti()
        {
            return _Teksti;
        }
    }
}
