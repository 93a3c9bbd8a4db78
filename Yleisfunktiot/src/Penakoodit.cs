/*
 * Maps dice values to a Pena category and a descriptive text, with Siirretty and Misconduct flags.
 * One constructor takes the dice array and an MA value and chooses among the Extra categories from
 * Nopat[1]. The other two get a code string from a Player or Goalie via OEkoodit(Nopat[0],
 * Nopat[1]) and pass it to Penakoodiaputulos. That method picks the category by searching the
 * string for marker characters, and may also consult Nopat[0] and Nopat[2]. When the string holds
 * none of the markers, the result is Extraheitto. Getters return the fields.
 */
using System;

namespace Yleisfunktiot
{
    [Serializable]
    public class Penakoodit
    {
        Pena _Penatyyppi;
        /// <summary>
        /// Set only by Penakoodiaputulos, for the -, D and M codes when Nopat[0] is 2 or less.
        /// </summary>
        bool _Siirretty;
        /// <summary>
        /// Set only for an M code whose Nopat[2] is not 6.
        /// </summary>
        bool _Misconduct;
        string _Teksti = "";

        /// <summary>
        /// Only Nopat[0] and Nopat[1] are read here, and _Siirretty and _Misconduct stay false for
        /// every result this constructor gives.
        /// </summary>
        public Penakoodit(int[] Nopat, int MA)
        {
            // Nopat[1] decides the category: 2 gives C, 3 B, 4 or 10 G, 5 H, 6 E, 7 D, 8 F, 9 I,
            // and 11 gives G only when Nopat[0] is 2, 4 or 6. Anything else, such as 12 or 11 with
            // an odd Nopat[0], falls to A.
            if(Nopat[1] == 2) //C-koodi
            {
                _Penatyyppi = Pena.ExtraC;
                _Teksti = "C -> Ei viitosia, mutta rähinän aloittaja sekä pelaaja vastapuolelta suihkuun";
            }
            else if(Nopat[1] == 3) //B-koodi
            {
                _Penatyyppi = Pena.ExtraB;
                // MA changes only the text, not the category: MA 21 takes the first text and MA 20
                // the second.
                if(MA > 20)
                {
                    _Teksti = "B ja MA yli 20 -> Tappelu: Aloittajalle 5 + 5 ja suihkuun, vastapuolelle viitonen";
                }
                else
                {
                    _Teksti = "B ja MA 20 tai alle -> Tappelu: Aloittajalle ja vastapuolelle viitoset";
                }
            }
            else if(Nopat[1] == 4 || Nopat[1] == 10 || (Nopat[1] == 11 && (Nopat[0] == 2 || Nopat[0] == 4 || Nopat[0] == 6)))
            {
                _Penatyyppi = Pena.ExtraG;
                _Teksti = "G -> Joukkotappelu: Aloittajalle ja vastapuolelle viitoset ja lisäksi molemmilta kaksi korkeimman MA-arvon pelaajaa viitoselle" + Environment.NewLine + "Molemmille joukkueille lisäksiyksi pelirangaistus (arvotaan)";
            }
            else if(Nopat[1] == 5)
            {
                _Penatyyppi = Pena.ExtraH;
                _Teksti = "H -> Joukkotappelu: Aloittajalle ja vastapuolelle ja lisäksi molemmilta kaksi korkeimman MA-arvon pelaajaa viitoselle";
            }
            else if(Nopat[1] == 6)
            {
                _Penatyyppi = Pena.ExtraE;
                _Teksti = "E -> Tappelu: Aloittajalle ja vastapuolelle viitoset ja lisäksi aloittajan joukkuetoveri jolla on korkein MI saa kakkosen";
            }
            else if(Nopat[1] == 7)
            {
                _Penatyyppi = Pena.ExtraD;
                _Teksti = "D -> Tappelu: Aloittajalle ja vastapuolelle viitoset ja lisäksi molemmilta korkeimman MI-arvon pelaaja kakkoselle";
            }
            else if(Nopat[1] == 8)
            {
                _Penatyyppi = Pena.ExtraF;
                _Teksti = "F -> Tappelu: Aloittajalle ja vastapuolelle viitoset ja lisäksi vastapuolen joukkuetoveri jolla on korkein MI saa kakkosen";
            }
            else if(Nopat[1] == 9)
            {
                _Penatyyppi = Pena.ExtraI;
                _Teksti = "I -> Joukkotappelu: Aloittajalle ja vastapuolelle ja lisäksi molemmilta korkeimman MA-arvon pelaaja viitoselle";
            }
            else //A-koodi
            {
                _Penatyyppi = Pena.ExtraA;
                // Same split as the B code, but with the threshold at 10.
                if(MA > 10)
                {
                    _Teksti = "A ja MA yli 10 -> Tappelu: Aloittajalle 5 + 5 ja suihkuun, vastapuolelle viitonen";
                }
                else
                {
                    _Teksti = "A ja MA 10 tai alle -> Tappelu: Aloittajalle ja vastapuolelle viitoset";
                }
            }
        }
        /// <summary>
        /// The Contains tests run in a fixed order, so a code holding several markers takes the
        /// first match; a code with both - and A becomes Kakkonen. Koodi must not be null, and
        /// Nopat needs a third entry whenever the C or M branch is reached.
        /// </summary>
        void Penakoodiaputulos (int[] Nopat, string Koodi)
        {
            if(Koodi.Contains("-"))
            {
                _Penatyyppi = Pena.Kakkonen;
                _Teksti = "- -> Kakkonen";
                // A Nopat[0] of 1 or 2 marks the penalty as Siirretty and adds a line; the same
                // check is repeated for D and M.
                if(Nopat[0] <= 2)
                {
                    _Teksti = _Teksti + Environment.NewLine + "Sininen noppa " + Nopat[0] + "-> Siirretty rangaistus"; 
                    _Siirretty = true;
                }
            }
            else if(Koodi.Contains("A"))
            {
                _Penatyyppi = Pena.A;
                _Teksti = "A -> Molemmille kakkonen";
            }
            else if(Koodi.Contains("B"))
            {
                _Penatyyppi = Pena.B;
                _Teksti = "B -> Tappelu: Molemmille viitonen";
            }
            else if(Koodi.Contains("C"))
            {
                // A Nopat[2] of 4 or below gives C1, and 5 or more gives C2.
                if(Nopat[2] <= 4)
                {
                    _Penatyyppi = Pena.C1;
                    _Teksti = "C ja punainen noppa " + Nopat[2] + " -> 5 + 2 ja vastustajalle 5";
                }
                else
                {
                    _Penatyyppi = Pena.C2;
                    _Teksti = "C ja punainen noppa " + Nopat[2] + " -> Molemmille 5 + 2";
                }
            }
            else if(Koodi.Contains("D"))
            {
                _Penatyyppi = Pena.D;
                _Teksti = "D -> 2 + 2";
                if(Nopat[0] <= 2)
                {
                    _Teksti = _Teksti + Environment.NewLine + "Sininen noppa " + Nopat[0] + "-> Siirretty rangaistus";
                    _Siirretty = true; 
                }
            }
            else if(Koodi.Contains("F"))
            {
                _Penatyyppi = Pena.F;
                _Teksti = "F -> 2 + 2 ja vastustajalle kakkonen";
            }
            else if(Koodi.Contains("G"))
            {
                _Penatyyppi = Pena.G;
                _Teksti = "G -> Molemmille 2 + 2";
            }
            else if(Koodi.Contains("M"))
            {
                _Penatyyppi = Pena.M;
                _Teksti = "M -> Viitonen";
                // Only a Nopat[2] of exactly 6 avoids the Misconduct flag; the Siirretty check
                // runs afterwards on its own, so both flags can end up set.
                if(Nopat[2] == 6)
                {
                    _Teksti = _Teksti + Environment.NewLine + "Punainen noppa 6 -> Ei pelirangaistusta";
                }
                else
                {
                    _Teksti = _Teksti + Environment.NewLine + "Punainen noppa " + Nopat[2] + " -> Pelirangaistus";
                    _Misconduct = true;
                }
                if(Nopat[0] <= 2)
                {
                    _Teksti = _Teksti + Environment.NewLine + "Sininen noppa " + Nopat[0] + "-> Siirretty rangaistus";
                    _Siirretty = true; 
                }
            }
            else
            {
                // Reached when Koodi contains none of the marker characters tested above.
                _Penatyyppi = Pena.Extraheitto;
                _Teksti = "# -> Heitä rangaistukset erikoispenojen taulukosta";
            }
        }
        public Penakoodit (Player Pelaaja, int[] Nopat)
        {
            // The same Nopat[0] that helps select the code is reused inside Penakoodiaputulos for
            // the Siirretty check.
            string Koodi = Pelaaja.OEkoodit(Nopat[0], Nopat[1]);
            
            Penakoodiaputulos(Nopat, Koodi);
        }
        public Penakoodit (Goalie Maalivahti, int[] Nopat)
        {
            string Koodi = Maalivahti.OEkoodit(Nopat[0], Nopat[1]);

            Penakoodiaputulos(Nopat, Koodi);
        }
        public Pena Penatyyppi()
        {
            return _Penatyyppi;
        }
        public string Teksti()
        {
            return _Teksti;
        }
        public bool Siirretty()
        {
            return _Siirretty;
        }
        public bool Misconduct()
        {
            return _Misconduct;
        }
    }
}
