/*
 * Turns the two sides' counts PlkmOma and PlkmVas, a Paikka and five Puolustus entries into one
 * integer plus a text that shows the arithmetic step by step. The constructor does all the work.
 * It picks one formula from the count combination, stores the result in _Joukkuepuolustus and a
 * matching trace in _Teksti, and then adds 1 when KuudesVas is set. JouPuol and Teksti only return
 * those two fields. Tahdet counts only when PlkmOma exceeds PlkmVas and PlkmVas is 3 or 4.
 */
using System;

namespace Yleisfunktiot
{
    [Serializable]
    public class Joukkuepuolustus
    {
        string _Teksti;
        int _Joukkuepuolustus;
        /// <summary>
        /// Puolustus must hold at least five entries, because indices 0 through 4 are read. If the
        /// counts match none of the branches, for example PlkmOma 6 and PlkmVas 5,
        /// _Joukkuepuolustus keeps its default 0 and _Teksti stays null unless the KuudesVas step
        /// appends to it.
        /// </summary>
        public Joukkuepuolustus(Paikka Pelipaikka, int[] Puolustus, int PlkmOma, int PlkmVas, bool KuudesVas, int Tahdet)
        {
            // Each unit of Tahdet is worth 2, so Tahdet 2 gives Tahtilisa 4; it is added only in
            // the PlkmVas 4 and PlkmVas 3 branches below.
            int Tahtilisa = 2 * Tahdet;
            // Equal-count cases are tested first, so the later PlkmVas comparisons only ever see
            // unequal counts.
            if(PlkmOma == 4 && PlkmVas == 4)
            {
                int summa = Puolustus[0] + Puolustus[2] + Puolustus[3] + Puolustus[4];
                // A zero sum is pinned to 0, because the halving formula below would otherwise
                // give 1.
                if(summa == 0)
                {
                    _Joukkuepuolustus = 0;
                }
                else
                {
                    // Halves, adds 1 and rounds down: summa 7 gives floor(3.5 + 1) = 4.
                    _Joukkuepuolustus = (int)Math.Floor((double)summa / 2 + 1);
                }
                _Teksti = Puolustus[0] + "+" + Puolustus[2] + "+" + Puolustus[3] + "+" + Puolustus[4] + "=" + summa + " -> " + _Joukkuepuolustus;
            }
            else if(PlkmOma == 5 && PlkmVas == 5)
            {
                // Left-side positions use entries 2 and 4 and right-side ones use entries 0 and 3,
                // each plus a bonus from entry 1; every other position uses the fixed formula with
                // -2.
                if(Pelipaikka == Paikka.LD || Pelipaikka == Paikka.LW)
                {
                    int lisa = 0;
                    // Bonus from Puolustus[1]: 3 or more gives 2, exactly 2 gives 1, and 1, 0 or a
                    // negative value passes through unchanged.
                    if(Puolustus[1]>=3)
                    {
                        lisa = 2;
                    }
                    else if(Puolustus[1]==2)
                    {
                        lisa =1 ;
                    }
                    else
                    {
                        lisa = Puolustus[1];
                    }
                    _Joukkuepuolustus = Puolustus[2] + Puolustus[4] + lisa;
                    _Teksti = Puolustus[2] + "+" + Puolustus[4] + "+" + lisa + "=" + _Joukkuepuolustus;
                }
                else if(Pelipaikka == Paikka.RD || Pelipaikka == Paikka.RW)
                {
                    int lisa = 0;
                    if(Puolustus[1]>=3)
                    {
                        lisa = 2;
                    }
                    else if(Puolustus[1]==2)
                    {
                        lisa =1 ;
                    }
                    else
                    {
                        lisa = Puolustus[1];
                    }
                    _Joukkuepuolustus = Puolustus[0] + Puolustus[3] + lisa;
                    _Teksti = Puolustus[0] + "+" + Puolustus[3] + "+" + lisa + "=" + _Joukkuepuolustus;
                }
                else
                {
                    // Can go below zero; for example, entries of 0, 0 and 1 give -1.
                    _Joukkuepuolustus = Puolustus[3] + Puolustus[4] + Puolustus[1] - 2;
                    _Teksti = Puolustus[3] + "+" + Puolustus[4] + "+" + Puolustus[1] + "-2=" + _Joukkuepuolustus;
                }
            }
            else if(PlkmOma == 3 && PlkmVas == 3)
            {
                int summa = Puolustus[1] + Puolustus[3] + Puolustus[4];
                // Sums up to 4 are kept as they are; larger sums are halved and raised by 2, so 5
                // gives 4, 6 gives 5 and 7 gives floor(3.5 + 2) = 5.
                if(summa > 4)
                {
                    _Joukkuepuolustus = (int)Math.Floor((double)summa / 2 + 2);
                }
                else
                {
                    _Joukkuepuolustus = summa;
                }
                _Teksti = Puolustus[1] + "+" + Puolustus[3] + "+" + Puolustus[4] + "=" + summa + " -> " + _Joukkuepuolustus;
            }
            else if(PlkmVas > PlkmOma)
            {
                // Reached only with unequal counts where PlkmVas is larger; Tahdet is not used
                // here.
                _Joukkuepuolustus = Puolustus[3] + Puolustus[4] + 2;
                _Teksti = Puolustus[3] + "+" + Puolustus[4] + "+2=" + _Joukkuepuolustus;
            }
            else if(PlkmVas == 4)
            {
                // Reached only when PlkmOma exceeds 4, since 4 against 4 was handled above; the
                // sum is halved and rounded down with no extra, so 7 gives 3.
                int summa = Puolustus[0] + Puolustus[2] + Puolustus[3] + Puolustus[4];
                _Joukkuepuolustus = (int)Math.Floor((double)summa / 2);
                _Teksti = Puolustus[0] + "+" + Puolustus[2] + "+" + Puolustus[3] + "+" + Puolustus[4] + "=" + summa + " -> " + _Joukkuepuolustus;
                // The star bonus is added after the trace line is built, so that line shows the
                // value before the bonus, and the extra lines appear only when Tahdet is positive.
                _Joukkuepuolustus = _Joukkuepuolustus + Tahtilisa;
                if(Tahdet > 0)
                {
                    _Teksti = _Teksti + Environment.NewLine + "Tähdistä +" + Tahtilisa;
                    _Teksti = _Teksti + Environment.NewLine + "Yhteensä: " + _Joukkuepuolustus;
                }
            }
            else if(PlkmVas == 3)
            {
                // Sum mapping: 1 or less gives 0, 2 to 4 give 1, 5 gives 2, and 6 or more use
                // floor(summa / 2 - 1), so 6 gives 2, 8 gives 3 and 9 gives 3.
                int summa = Puolustus[1] + Puolustus[3] + Puolustus[4];
                if(summa <=1) 
                {
                    _Joukkuepuolustus = 0;
                }
                else if(summa == 5)
                {
                    _Joukkuepuolustus = 2;
                }
                else if(summa < 5 && summa > 1)
                {
                    _Joukkuepuolustus = 1;
                }
                else
                {
                    _Joukkuepuolustus = (int)Math.Floor((double)summa / 2 - 1);
                }
                _Teksti = Puolustus[1] + "+" + Puolustus[3] + "+" + Puolustus[4] + "=" + summa + " -> " + _Joukkuepuolustus;
                _Joukkuepuolustus = _Joukkuepuolustus + Tahtilisa;
                if(Tahdet > 0)
                {
                    _Teksti = _Teksti + Environment.NewLine + "Tähdistä +" + Tahtilisa;
                    _Teksti = _Teksti + Environment.NewLine + "Yhteensä: " + _Joukkuepuolustus;
                }
            }
            // Runs after every branch, including the equal-count ones, so a true KuudesVas adds 1
            // on top of whatever value was set.
            if(KuudesVas == true)
            {
                _Joukkuepuolustus = _Joukkuepuolustus + 1;
                _Teksti = _Teksti + Environment.NewLine + "Kuudes kenttäpelaaja: +1" + Environment.NewLine +  "Yhteensä: " + _Joukkuepuolustus;
            }
        }
        /// <summary>
        /// JouPuol and Teksti only read the values fixed in the constructor; nothing recomputes
        /// them later.
        /// </summary>
        public string Teksti()
        {
            return _Teksti;
        }
        public int JouPuol()
        {
            return _Joukkuepuolustus;
        }
    }
}
