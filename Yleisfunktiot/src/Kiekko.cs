/*
 * Turns dice rolls into a hockey game event, with an outcome, a target position and a log text.
 * KiekkoMaalivahdilla resolves what happens to the puck at the goalie, and Veto resolves a shot.
 * Each class does all its work in its constructor. The constructor reads the dice array, appends
 * lines to a private text buffer and sets the result fields. The getters only return those fields,
 * so they mean something only after the full constructor has run. Veto can decrement the first
 * element of the caller's dice array before it checks for danger, and the caller sees that changed
 * value afterwards.
 */
using System;

namespace Yleisfunktiot
{
    /// <summary>
    /// Goalie-handling result. The constructor reads the code on the goalie's card that matches the
    /// first two dice, lets KoodientulkintaG name the "First" result, and picks one branch. Some
    /// branches also use the red die Nopat[2] and the player counts. An empty-position rule can
    /// override the branch's outcome to F at the end.
    /// </summary>
    [Serializable]
    public class KiekkoMaalivahdilla
    {
        /// <summary>
        /// Set to true only in the F branch, when KoodiG.MahdLoukkaantuu() is true and the red die
        /// is 1. It stays false in every other case.
        /// </summary>
        private bool _Loukkaantuu;
        /// <summary>
        /// Default F. It is the outcome whenever a branch sets nothing, for example Omille or
        /// Vieraille when the empty-position rule fires.
        /// </summary>
        private Maalivahtikooditulos _Lopputulos = Maalivahtikooditulos.F;
        private string _Teksti = "";
        /// <summary>
        /// Stays G when no target is chosen, for example on a rebound roll of 6. G matches neither
        /// C nor LW/RW, so the empty-position check cannot fire then.
        /// </summary>
        private Paikka _Tarkennuspaikka = Paikka.G;
        /// <summary>
        /// Leaves the defaults in place: outcome F, empty text, target G, no injury.
        /// </summary>
        public KiekkoMaalivahdilla() { }

        /// <summary>
        /// Nopat must hold at least three values. [0] and [1] choose the card code, and [2] is the
        /// red die read by the rebound, injury, X and fallback branches. Vaara goes into the code
        /// interpretation and also adds the "TORJUU" save lines to the text.
        /// </summary>
        public KiekkoMaalivahdilla(Goalie Maalivahti, bool Vaara, int PlkmOma, int PlkmVas, int[] Nopat, Rebound Ripari)
        {
            string sNopat = Maalivahti.Korttikoodit(Nopat[0], Nopat[1]); //Noppien ja pelaajan tunnistetietojen perusteella haetaan koodikortilta oikea tulkittava koodit sNopat
            // The log text always begins with the raw card code on its own line, before any
            // outcome lines.
            _Teksti = sNopat + Environment.NewLine;
            KoodientulkintaG KoodiG = new KoodientulkintaG(sNopat, Vaara);

            // Collects the empty-position cases: a target of C when that side has 4 players, or
            // LW/RW when it has 3. Only the Rebound, Omille and Vieraille branches set it. It is
            // applied after all branches so that it overrides their outcome.
            bool Vaarallisuus = false;

            Maalivahtikooditulos First = KoodiG.Tulos(); //Aluksi tarkistetaan, onko koodissa niin sanottu "First" koodi, joka kertoo suoraan lopputuloksen tai määrää maaliin syöttävän pelaajan.

            // Branch order matters. Maali wins whatever Ripari is. A Rebound code with Ripari Oli
            // is caught next and becomes a faceoff. The following test also catches every
            // non-Maali code while Ripari is On, so F, Omille, Vieraille and X reach their own
            // branches only when Ripari is not On.
            if (First == Maalivahtikooditulos.Maali) //Jos "First" koodi on "Maali", niin se tarkoittaa että maalivahti on voinut auttaa ja pelitapahtuma on aina maali.
            {
                _Teksti += "-> SIELLÄ!!!";
                _Lopputulos = Maalivahtikooditulos.Maali;
            }
            else if ((First == Maalivahtikooditulos.Rebound) && (Ripari == Rebound.Oli)) //Maalivahti yllätti, mutta oli rebound auttamassa ja nyt rebound oli jo ollut kerran. --> Aloitus.
            {
                // A second rebound is not allowed: the outcome falls back to F and the text
                // reports a faceoff.
                _Lopputulos = Maalivahtikooditulos.F;
                if (Vaara)
                {
                    _Teksti += Maalivahti.LastName + "-> TORJUU!!!" + Environment.NewLine + "Oli jo rebound -> Aloitus";
                }
                else
                {
                    _Teksti += "Oli jo rebound -> Aloitus";
                }
            }
            else if ((First == Maalivahtikooditulos.Rebound) || (Ripari == Rebound.On)) //Maalivahti yllätti tai rebound auttoi torjunnassa
            {
                // Reached either by a Rebound code while Ripari is not Oli, or by any other
                // non-Maali code while Ripari is On. The empty-position check that follows uses
                // the opponent's count. For example, PlkmVas 4 with a rebound to C ends as F.
                _Lopputulos = Maalivahtikooditulos.Rebound;

                if (Vaara)
                {
                    _Teksti += Maalivahti.LastName + "-> TORJUU!!!" + Environment.NewLine + "Rebound ";
                }
                else
                {
                    _Teksti += "-> Rebound ";
                }

                // Red die 1–5 asks the goalie's Rebound table for a position. Red 6 logs ROLL and
                // leaves the target at G.
                if (Nopat[2] < 6) //Ellei tule Roll, niin rebound menee jonnekin
                {
                    _Tarkennuspaikka = Maalivahti.Rebound(Nopat[2]); //Punanoppa määrää sen, minne rebound menee.

                    _Teksti += _Tarkennuspaikka.ToString() + ":lle";
                }
                else
                {
                    _Teksti += Environment.NewLine + "Punainen noppa 6 -> ROLL";
                }

                //Vaarallisuus
                if ((PlkmVas == 4) && (_Tarkennuspaikka == Paikka.C))
                    Vaarallisuus = true;
                else if (PlkmVas == 3)
                    if ((_Tarkennuspaikka == Paikka.LW) || (_Tarkennuspaikka == Paikka.RW))
                        Vaarallisuus = true;
            }
            else if (First == Maalivahtikooditulos.F) //Maalivahdin epäonnistuminen -> Aloitus
            {
                // A plain faceoff. The outcome is F whether or not Vaara added the save line.
                _Lopputulos = Maalivahtikooditulos.F;
                if (Vaara)
                {
                    _Teksti += "-> " + Maalivahti.LastName + " TORJUU!!!" + Environment.NewLine + "Aloitus";
                }
                else
                {
                    _Teksti += "-> Aloitus";
                }

                // Only codes that KoodiG flags as possible injuries roll for it. Red 1 injures the
                // goalie, and any other value logs "EI loukkaannu" and keeps the flag false.
                if (KoodiG.MahdLoukkaantuu()) //Aloitustorjunta, joka saattaa olla maalivahdin loukkaantuminen
                {
                    if (Nopat[2] == 1)
                    {
                        _Teksti += Environment.NewLine + "Punainen noppa 1 -> " + Maalivahti.LastName + " loukkaantuu!";
                        _Loukkaantuu = true;
                    }
                    else
                    {
                        _Teksti += Environment.NewLine + "Punainen noppa " + Nopat[2].ToString() + " -> " + Maalivahti.LastName + " EI loukkaannu!";
                        _Loukkaantuu = false;
                    }
                }
            }
            else if (First == Maalivahtikooditulos.Omille) //Maalivahti heittää riskirikkaan torjunnan omille, josta tulee syöttö tai menetys
            {
                // Vaara only adds the save line here. The target and outcome below do not depend
                // on it.
                if (Vaara)
                {
                    _Teksti += "-> " + Maalivahti.LastName + " TORJUU!!!";
                }

                _Tarkennuspaikka = KoodiG.Tarkennuspaikka(); //Noppa määrää paikan, kenelle heitto omille menee.
                _Teksti += Environment.NewLine + "Omalle " + _Tarkennuspaikka.ToString() + ":lle";

                // Uses the team's own player count. PlkmOma 4 with target C, or PlkmOma 3 with
                // LW/RW, marks an empty position and ends as F. Every other pairing gives Omille.
                // For example, PlkmOma 4 with target LW gives Omille.
                if ((PlkmOma == 4) && (_Tarkennuspaikka == Paikka.C))
                {
                    Vaarallisuus = true;
                }
                else if (PlkmOma == 3)
                {
                    if ((_Tarkennuspaikka == Paikka.LW) || (_Tarkennuspaikka == Paikka.RW))
                        Vaarallisuus = true;
                    else
                        //Löysä heitto, joka ei synny tai syöttö- tappioon, jos paikka tyhjä
                        _Lopputulos = Maalivahtikooditulos.Omille;
                }
                else
                {
                    //Löysä heitto, joka ei synny tai syöttö- tappioon, jos paikka tyhjä
                    _Lopputulos = Maalivahtikooditulos.Omille;
                }
            }
            else if (First == Maalivahtikooditulos.Vieraille) //Maalivahti heittää riskirikkaan torjunnan vastustajalle, josta tulee syöttö tai menetys
            {
                // The target is read before the text is built, so the log and the checks below use
                // the same position.
                _Tarkennuspaikka = KoodiG.Tarkennuspaikka(); //Noppa määrää paikan, kenelle heitto menee
                if (Vaara)
                {
                    _Teksti += "-> " + Maalivahti.LastName + " TORJUU!!!";
                }
                _Teksti += Environment.NewLine + "Vastustajan " + _Tarkennuspaikka.ToString() + ":lle";

                // The same empty-position rule as the Omille branch, but with the opponent's
                // count. PlkmVas 5 gives Vieraille for any target.
                if ((PlkmVas == 4) && (KoodiG.Tarkennuspaikka() == Paikka.C))
                {
                    Vaarallisuus = true;
                }
                else if (PlkmVas == 3)
                {
                    if ((_Tarkennuspaikka == Paikka.LW) || (_Tarkennuspaikka == Paikka.RW))
                        Vaarallisuus = true;
                    else
                        //Löysä heitto, joka ei synny tai syöttö- tappioon, jos paikka tyhjä
                        _Lopputulos = Maalivahtikooditulos.Vieraille;
                }
                else
                {
                    //Löysä heitto, joka ei synny tai syöttö- tappioon, jos paikka tyhjä
                    _Lopputulos = Maalivahtikooditulos.Vieraille;
                }
            }
            else if (First == Maalivahtikooditulos.X) //Omaksi eduksi harkituista rikkeistä koodi kortilla, jossa moniselitteinen lopputulos
            {
                if (Vaara)
                {
                    _Teksti += "-> " + Maalivahti.LastName + " TORJUU!!!";
                }
                // A Luku of 0 means a penalty every time. Otherwise the red die must be at most
                // Luku. For example, with Luku 2, red 1 or 2 gives X and red 3 gives F with a
                // faceoff.
                if (KoodiG.Luku() == 0)
                {
                    _Teksti += Environment.NewLine + "-> Pena";
                    _Lopputulos = Maalivahtikooditulos.X;
                }
                else
                {
                    if (Nopat[2] <= KoodiG.Luku())
                    {
                        _Teksti += Environment.NewLine + "-> Pena";
                        _Lopputulos = Maalivahtikooditulos.X;
                    }
                    else
                    {
                        _Teksti += Environment.NewLine + "Punainen noppa " + Nopat[2].ToString() + " -> Ei penaa";
                        _Teksti += Environment.NewLine + "Aloitus";
                        _Lopputulos = Maalivahtikooditulos.F;
                    }
                }
            }
            else
            {
                // Handles every Tulos value not matched above. Red die 1 gives PS, and the text
                // asks for the red die to be rolled again. Any other value gives F.
                if (Vaara)
                {
                    _Teksti += "-> " + Maalivahti.LastName + " TORJUU!!!";
                }
                if (Nopat[2] == 1)
                {
                    _Lopputulos = Maalivahtikooditulos.PS;
                    _Teksti += Environment.NewLine + "Punainen noppa 1 -> Rankkari mahdollinen, heitä punaista uudestaan";
                }
                else
                {
                    _Lopputulos = Maalivahtikooditulos.F;
                    _Teksti += Environment.NewLine + "Punainen noppa " + Nopat[2].ToString() + " -> Ei rankkaria -> Aloitus";
                }
            }

            // The override runs after every branch. Because only the Rebound, Omille and Vieraille
            // branches set the flag, a Maali, F, X or PS outcome is never changed here.
            if (Vaarallisuus) //Jos tapahtuma oli vaarallinen
            {
                _Teksti += Environment.NewLine + "Tyhjä paikka -> Aloitus";
                _Lopputulos = Maalivahtikooditulos.F;
            }
        }
        /// <summary>
        /// Outcome chosen by the constructor. F on a parameterless instance.
        /// </summary>
        public Maalivahtikooditulos Lopputulos()
        {
            return _Lopputulos;
        }
        /// <summary>
        /// Accumulated log lines, separated by Environment.NewLine. Empty on a parameterless
        /// instance.
        /// </summary>
        public string Teksti()
        {
            return _Teksti;
        }
        /// <summary>
        /// Rebound or pass target. G when none was chosen.
        /// </summary>
        public Paikka Tarkennuspaikka()
        {
            return _Tarkennuspaikka;
        }
        /// <summary>
        /// True only after an injury roll of red 1 in the F branch.
        /// </summary>
        public bool Loukkaantuu()
        {
            return _Loukkaantuu;
        }
    }//Class KiekkoMaalivahdilla

    /// <summary>
    /// Shot result. The constructor picks the card code from the player counts, the empty-net flag
    /// and the position fit. It then runs the B check on the dice, which can block the shot or
    /// lower Nopat[0]. Only after that does it test the dice against the code for danger and choose
    /// the final Pelitapahtuma.
    /// </summary>
    [Serializable]
    public class Veto
    {
        /// <summary>
        /// Result of Inrange on the final dice. Forced to false when the shot is blocked.
        /// </summary>
        private bool _Vaara;
        /// <summary>
        /// Has no initializer. Every path through the full constructor assigns it.
        /// </summary>
        private Pelitapahtuma _Lopputulos;
        /// <summary>
        /// True only when the B check blocked the shot. The KuudesVas pass path also uses
        /// SyottoTaiMenetys, but leaves this false.
        /// </summary>
        private bool _Blokattu;
        /// <summary>
        /// Stays G unless a SyottoTaiMenetys result supplies a position.
        /// </summary>
        private Paikka _Tarkennuspaikka = Paikka.G; //Kenen pelaajan kautta heitto kulkee.
        private string _Teksti = "";


        public Veto() { }
        /// <summary>
        /// Nopat needs three values. [1] is read as the white-dice sum in the B check, [2] as the
        /// red die, and [0] may be decremented. Only values 1–6 of B trigger the B check; any other
        /// B skips it with no text.
        /// </summary>
        public Veto(Paikka Pelipaikka, Player Pelaaja, int PlkmOma, int PlkmVas, int[] Nopat, bool Nveto, int B, bool KuudesOma, bool KuudesVas, bool DelayedPenaVeto, Taktiikka TaktiikkaOma, Taktiikka TaktiikkaVas)
        {

            // True when a player without an LD or RD role is placed in a defence slot.
            bool PuolustusPuolikas = false;

            if (Pelipaikka == Paikka.LD || Pelipaikka == Paikka.RD)
            {
                if (!Pelaaja.LD() && !Pelaaja.RD())
                    PuolustusPuolikas = true;
            }

            //Noppien ja pelaajan tunnistetietojen perusteella haetaan koodikortilta oikea tulkittava koodit: sNopat
            string sNopat; //Koodi, josta tulkitaan varsinainen laukauksen lopputulos
            // The initial array is replaced on every path below.
            int[] Maalivahtikoodit = new int[3];
            // The two KuudesVas branches ignore the player and convert a fixed text code. The 2-12
            // code applies only when the opponent also has fewer players than the team.
            if (KuudesVas && (PlkmOma < PlkmVas)) //Tilanne, jossa numeerisesti ylivoimainen vastustaja on vetänyt 6:n alivoimaisessa maalissa. Nopat huomioiden 2-12 oleva koodi.
            {
                Maalivahtikoodit = KoodiMuunnokset.TekstiKoodi2NumKoodi("2-12   ");
                sNopat = "alivoimalla tyhjään maaliin: 2-12";
            }
            else if (KuudesVas)
            {
                Maalivahtikoodit = KoodiMuunnokset.TekstiKoodi2NumKoodi("4-12   "); //Vastustaja on vetänyt tyhjään maaliin --> koodikortilta 4-12

                sNopat = "tyhjään maaliin: 4-12";
            }
            else if (PlkmOma == PlkmVas)
            {
                // With equal player counts, a misplaced defender uses Dkoodi and everyone else
                // uses Nkoodi.
                if (PuolustusPuolikas)
                {
                    sNopat = Pelaaja.Dkoodi;
                    Maalivahtikoodit = Pelaaja.DkoodiNum();
                }
                else
                {
                    sNopat = Pelaaja.Nkoodi;
                    Maalivahtikoodit = Pelaaja.NkoodiNum();
                }
            }
            else if (PlkmOma > PlkmVas)
            {
                // When the team has more players: Nveto together with a misplaced defender gives
                // Nkoodi, a misplaced defender alone gives Dkoodi, and all others get Pkoodi. The
                // & here gives the same result as && for two bools.
                if (Nveto & PuolustusPuolikas)
                {
                    sNopat = Pelaaja.Nkoodi;
                    Maalivahtikoodit = Pelaaja.NkoodiNum();
                }
                else if (PuolustusPuolikas)
                {
                    sNopat = Pelaaja.Dkoodi;
                    Maalivahtikoodit = Pelaaja.DkoodiNum();
                }
                else
                {
                    sNopat = Pelaaja.Pkoodi;
                    Maalivahtikoodit = Pelaaja.PkoodiNum();
                }
            }
            else
            {
                // The remaining case is PlkmOma < PlkmVas without KuudesVas, which always uses
                // Skoodi.
                sNopat = Pelaaja.Skoodi;
                Maalivahtikoodit = Pelaaja.SkoodiNum();
            }

            // The text starts with a newline, unlike KiekkoMaalivahdilla's text.
            _Teksti = Environment.NewLine + "Koodi " + sNopat;

            //Ensin tarkistetaan B:t
            bool Blokki = false;
            // With B 1, only a white sum of 3 matches.
            if (B == 1)
            {
                if (Nopat[1] == 3)
                {
                    if (Nopat[2] >= 3)
                    {
                        Blokki = true;
                        _Teksti += Environment.NewLine + "Yksi B, valkoisten summa 3 ja punainen " + Nopat[2].ToString() + Environment.NewLine + "-> B torjuu";
                    }
                    else
                    {
                        // This changes the caller's array. Inrange below and any later reader see
                        // the lowered value. For example, {7,3,2} becomes {6,3,2}.
                        Nopat[0] -= 1; //Maskiveto huomioidaan noppien 1 lukemaan
                        _Teksti += Environment.NewLine + "Yksi B, valkoisten summa 3 ja punainen " + Nopat[2].ToString() + Environment.NewLine + "-> Maskiveto, Nopat " + Nopat[0].ToString() + "-" + Nopat[1].ToString() + "(" + Nopat[2].ToString() + ")";
                    }
                }
                else
                    _Teksti += Environment.NewLine + "Yksi B, valkoisten summa " + Nopat[1].ToString() + Environment.NewLine + "-> B ei vaikuta";
            }
            else if (B == 2)
            {
                // With B 2, white sums 3 and 11 match.
                if ((Nopat[1] == 3) || (Nopat[1] == 11))
                {
                    if (Nopat[2] >= 3)
                    {
                        Blokki = true;
                        _Teksti += Environment.NewLine + "Kaksi B:tä, valkoisten summa " + Nopat[1].ToString() + " ja punainen " + Nopat[2].ToString() + Environment.NewLine + "-> B torjuu";
                        // A delayed-penalty shot that is blocked gets a whistle note appended to
                        // the same line.
                        if (DelayedPenaVeto)
                            _Teksti += " -> Penavihellys";
                    }
                    else
                    {
                        Nopat[0] -= 1; //Maskiveto huomioidaan noppien 1 lukemaan
                        _Teksti += Environment.NewLine + "Kaksi B:tä, valkoisten summa " + Nopat[1].ToString() + " ja punainen " + Nopat[2].ToString() + Environment.NewLine + "-> Maskiveto, Nopat " + Nopat[0].ToString() + "-" + Nopat[1].ToString() + "(" + Nopat[2].ToString() + ")";
                    }
                }
                else
                    _Teksti += Environment.NewLine + "Kaksi B:tä, valkoisten summa " + Nopat[1].ToString() + Environment.NewLine + "-> B ei vaikuta";
            }
            else if (B == 3)
            {
                // With B 3, white sums 3, 11 and 2 match.
                if ((Nopat[1] == 3) || (Nopat[1] == 11) || (Nopat[1] == 2))
                {
                    if (Nopat[2] >= 3)
                    {
                        Blokki = true;
                        _Teksti += Environment.NewLine + "Kolme B:tä, valkoisten summa " + Nopat[1].ToString() + " ja punainen " + Nopat[2].ToString() + Environment.NewLine + "-> B torjuu";
                        if (DelayedPenaVeto)
                            _Teksti += " -> Penavihellys";
                    }
                    else
                    {
                        Nopat[0] -= 1; //Maskiveto huomioidaan noppien 1 lukemaan
                        _Teksti += Environment.NewLine + "Kolme B:tä, valkoisten summa " + Nopat[1].ToString() + " ja punainen " + Nopat[2].ToString() + Environment.NewLine + "-> Maskiveto, Nopat " + Nopat[0].ToString() + "-" + Nopat[1].ToString() + "(" + Nopat[2].ToString() + ")";
                    }
                }
                else
                    _Teksti += Environment.NewLine + "Kolme B:tä, valkoisten summa " + Nopat[1].ToString() + Environment.NewLine + "-> B ei vaikuta";
            }
            else if (B == 4)
            {
                bool Super = false; //Kuuden korin maalivahti vetää laukauksen, josta tulee Kolme B, jolloin muodostuu Neljä B
                // When the team has fewer players than the opponent, B 4 is checked against the B
                // 3 sums.
                if (PlkmOma < PlkmVas)
                {
                    _Teksti += Environment.NewLine + "Vain kolme B:tä jää voimaan ylivoimalla";
                    Super = true;
                }
                else if (PlkmOma == PlkmVas)
                {
                    // With equal counts, this applies only when the opponent's tactic is Normal or
                    // Pressure. Any other tactic, or more players for the team, leaves Super
                    // false.
                    if ((TaktiikkaVas == Taktiikka.Normal) || (TaktiikkaVas == Taktiikka.Pressure))
                    {
                        _Teksti += Environment.NewLine + "Normal && pressure: vain kolme B:tä jää voimaan";
                        Super = true;
                    }
                }

                if (Super)
                {
                    if ((Nopat[1] == 3) || (Nopat[1] == 11) || (Nopat[1] == 2))
                    {
                        if (Nopat[2] >= 3)
                        {
                            Blokki = true;
                            _Teksti += Environment.NewLine + "Valkoisten summa " + Nopat[1].ToString() + " ja punainen " + Nopat[2].ToString() + Environment.NewLine + "-> B torjuu";
                            if (DelayedPenaVeto)
                                _Teksti += " -> Penavihellys";
                        }
                        else
                        {
                            Nopat[0] -= 1; //Maskiveto huomioidaan noppien 1 lukemaan
                            _Teksti += Environment.NewLine + "Valkoisten summa " + Nopat[1].ToString() + " ja punainen " + Nopat[2].ToString() + Environment.NewLine + "-> Maskiveto, Nopat " + Nopat[0].ToString() + "-" + Nopat[1].ToString() + "(" + Nopat[2].ToString() + ")";
                        }
                    }
                    else
                        _Teksti += Environment.NewLine + "Valkoisten summa " + Nopat[1].ToString() + Environment.NewLine + "-> B ei vaikuta";
                }
                else
                {
                    // The full B 4 sums are 3 and 9. For example, PlkmOma 5 against PlkmVas 4
                    // lands here.
                    if ((Nopat[1] == 3) || (Nopat[1] == 9))
                    {
                        if (Nopat[2] >= 3)
                        {
                            Blokki = true;
                            _Teksti += Environment.NewLine + "Valkoisten summa " + Nopat[1].ToString() + " ja punainen " + Nopat[2].ToString() + Environment.NewLine + "-> B torjuu";
                            if (DelayedPenaVeto)
                                _Teksti += " -> Penavihellys";
                        }
                        else
                        {
                            Nopat[0] -= 1; //Maskiveto huomioidaan noppien 1 lukemaan
                            _Teksti += Environment.NewLine + "Valkoisten summa " + Nopat[1].ToString() + " ja punainen " + Nopat[2].ToString() + Environment.NewLine + "-> Maskiveto, Nopat " + Nopat[0].ToString() + "-" + Nopat[1].ToString() + "(" + Nopat[2].ToString() + ")";
                        }
                    }
                    else
                        _Teksti += Environment.NewLine + "Valkoisten summa " + Nopat[1].ToString() + Environment.NewLine + "-> B ei vaikuta";
                }
            }
            else if ((B == 5) || (B == 6))
            {
                bool Super = false; //Kuuden korin maalivahti vetää laukauksen, josta tulee Kolme B, jolloin muodostuu Neljä B
                // Super2 selects the B 4 sums. When neither flag is set, B 5 and 6 use their own
                // sums, 3 and 8.
                bool Super2 = false;

                if (PlkmOma < PlkmVas)
                {
                    _Teksti += Environment.NewLine + "Vain kolme B:tä jää voimaan ylivoimalla";
                    Super = true;
                }
                else
                {
                    // The tactic checks apply only with equal counts. With more players, B 5 and 6
                    // always fall to the 3/8 sums.
                    if ((PlkmOma == PlkmVas) && ((TaktiikkaVas == Taktiikka.Normal) || (TaktiikkaVas == Taktiikka.Pressure)))
                    {
                        _Teksti += Environment.NewLine + "Normal && pressure: vain kolme B:tä jää voimaan";
                        Super = true;
                    }
                    else if ((PlkmOma == PlkmVas) && (TaktiikkaVas == Taktiikka.Checking1))
                    {
                        _Teksti += Environment.NewLine + "Checking 1: vain neljä B:tä jää voimaan";
                        Super2 = true;
                    }
                    else if (B == 6)
                    {
                        // Only B 6 logs this reduction. B 5 reaches the same 3/8 sums without a
                        // text line.
                        _Teksti += Environment.NewLine + "Viisi B:tä jää voimaan";
                    }

                }

                // Super: sums 3, 11 and 2, the same as B 3.
                if (Super)
                {
                    if ((Nopat[1] == 3) || (Nopat[1] == 11) || (Nopat[1] == 2))
                    {
                        if (Nopat[2] >= 3)
                        {
                            Blokki = true;
                            _Teksti += Environment.NewLine + "Valkoisten summa " + Nopat[1].ToString() + " ja punainen " + Nopat[2].ToString() + Environment.NewLine + "-> B torjuu";
                            if (DelayedPenaVeto)
                                _Teksti += " -> Penavihellys";
                        }
                        else
                        {
                            Nopat[0] -= 1; //Maskiveto huomioidaan noppien 1 lukemaan
                            _Teksti += Environment.NewLine + "Valkoisten summa " + Nopat[1].ToString() + " ja punainen " + Nopat[2].ToString() + Environment.NewLine + "-> Maskiveto, Nopat " + Nopat[0].ToString() + "-" + Nopat[1].ToString() + "(" + Nopat[2].ToString() + ")";
                        }
                    }
                    else
                        _Teksti += Environment.NewLine + "Valkoisten summa " + Nopat[1].ToString() + Environment.NewLine + "-> B ei vaikuta";
                }
                else if (Super2)
                {
                    // Super2, set only by the Checking1 tactic with equal counts: sums 3 and 9,
                    // the same as full B 4.
                    if ((Nopat[1] == 3) || (Nopat[1] == 9))
                    {
                        if (Nopat[2] >= 3)
                        {
                            Blokki = true;
                            _Teksti += Environment.NewLine + "Valkoisten summa " + Nopat[1].ToString() + " ja punainen " + Nopat[2].ToString() + Environment.NewLine + "-> B torjuu";
                            if (DelayedPenaVeto)
                                _Teksti += " -> Penavihellys";
                        }
                        else
                        {
                            Nopat[0] -= 1; //Maskiveto huomioidaan noppien 1 lukemaan
                            _Teksti += Environment.NewLine + "Valkoisten summa " + Nopat[1].ToString() + " ja punainen " + Nopat[2].ToString() + Environment.NewLine + "-> Maskiveto, Nopat " + Nopat[0].ToString() + "-" + Nopat[1].ToString() + "(" + Nopat[2].ToString() + ")";
                        }
                    }
                    else
                        _Teksti += Environment.NewLine + "Valkoisten summa " + Nopat[1].ToString() + Environment.NewLine + "-> B ei vaikuta";
                }
                else //Viisi B:tä jää voimaan
                {
                    // Reached by B 5 or 6 when neither flag is set. For example, equal counts with
                    // a tactic other than Normal, Pressure or Checking1.
                    if ((Nopat[1] == 3) || (Nopat[1] == 8))
                    {
                        if (Nopat[2] >= 3)
                        {
                            Blokki = true;
                            _Teksti += Environment.NewLine + "Valkoisten summa " + Nopat[1].ToString() + " ja punainen " + Nopat[2].ToString() + Environment.NewLine + "-> B torjuu";
                            if (DelayedPenaVeto)
                                _Teksti += " -> Penavihellys";
                        }
                        else
                        {
                            Nopat[0] -= 1; //Maskiveto huomioidaan noppien 1 lukemaan
                            _Teksti += Environment.NewLine + "Valkoisten summa " + Nopat[1].ToString() + " ja punainen " + Nopat[2].ToString() + Environment.NewLine + "-> Maskiveto, Nopat " + Nopat[0].ToString() + "-" + Nopat[1].ToString() + "(" + Nopat[2].ToString() + ")";
                        }
                    }
                    else
                        _Teksti += Environment.NewLine + "Valkoisten summa " + Nopat[1].ToString() + Environment.NewLine + "-> B ei vaikuta";
                }
            }

            // This must run after the B check, so that a masked shot's lowered Nopat[0] is what
            // gets compared with the chosen code.
            _Vaara = KoodiMuunnokset.Inrange(Maalivahtikoodit, Nopat); //Noppien jälkeen tarkistetaan, onko torjunta vaarallinen.

            // A block is tested first, so it overrides both danger and the empty-net cases.
            if (Blokki) //B:n kautta tulee syötto tai menetys ja määritellään pelitapahtuman lopputulos.
            {
                // The shot's text, outcome and target position all come from this SyottoTaiMenetys
                // result.
                SyottoTaiMenetys SyottoMenetys = new SyottoTaiMenetys(Nopat[2], Pelaaja, PlkmOma, PlkmVas, Pelipaikka, true, KuudesOma, KuudesVas);
                _Teksti += Environment.NewLine + SyottoMenetys.Teksti();
                _Lopputulos = SyottoMenetys.Lopputulos();
                _Tarkennuspaikka = SyottoMenetys.SyottoTaiMenetysPaikka();
                _Blokattu = true;
                // Cleared so that Vaara() reports false for a blocked shot even if Inrange
                // matched.
                _Vaara = false;
            }
            else if (KuudesVas && _Vaara) //Kuudes vastustaja ja vaarallinen B
            {
                // A dangerous shot against the empty net is a goal straight away.
                _Teksti += Environment.NewLine + "VAARALLINEN -> SIELLÄ!";
                _Lopputulos = Pelitapahtuma.Maali;
            }
            else if (KuudesVas && (PlkmOma < PlkmVas)) //Kuudes vastustaja ja ei vaarallinen B, mutta PlkmOma < PlkmVas
            {
                // In the delayed-penalty case the note is appended without a newline, so it joins
                // the previous text line.
                if (DelayedPenaVeto)
                    _Teksti += " Ei vaarallinen -> Penavihellys";
                else
                    _Teksti += Environment.NewLine + "Ei vaarallinen";

                // Same SyottoTaiMenetys call as a block, but _Blokattu stays false and _Vaara is
                // already false here.
                SyottoTaiMenetys SyottoMenetys = new SyottoTaiMenetys(Nopat[2], Pelaaja, PlkmOma, PlkmVas, Pelipaikka, true, KuudesOma, KuudesVas);
                _Teksti += Environment.NewLine + SyottoMenetys.Teksti();
                _Lopputulos = SyottoMenetys.Lopputulos();
                _Tarkennuspaikka = SyottoMenetys.SyottoTaiMenetysPaikka();
            }
            else if (KuudesVas) //Kuudes vastustaja ja ei vaarallinen B
            {
                if (DelayedPenaVeto)
                    _Teksti += " Ei vaarallinen -> Penavihellys";
                else
                    _Teksti += Environment.NewLine + "Ei vaarallinen -> Pitkä";

                // An empty-net shot that is not dangerous, with equal or more players for the
                // team, becomes Pitka.
                _Lopputulos = Pelitapahtuma.Pitka;
            }
            else if (_Vaara) //Vaarallinen B
            {
                _Teksti += Environment.NewLine + "VAARALLINEN!";
                // Reached only when there is no block and no KuudesVas, and Inrange matched.
                _Lopputulos = Pelitapahtuma.Vaarallinen;
            }
            else //Hiljainen B
            {
                _Teksti += Environment.NewLine + "Hiljainen";
                // Reached when there is no block, no KuudesVas and no danger.
                _Lopputulos = Pelitapahtuma.Hiljainen;
            }

            // Ends the log with a newline, so the text is enclosed by newlines at both ends.
            _Teksti += Environment.NewLine;
        }//Konstruktori
        /// <summary>
        /// False for blocked shots, even when the dice matched the code.
        /// </summary>
        public bool Vaara()
        {
            return _Vaara;
        }
        /// <summary>
        /// True only when the B check blocked the shot.
        /// </summary>
        public bool Blokattu()
        {
            return _Blokattu;
        }
        /// <summary>
        /// Outcome of the full constructor. Unassigned, and so the enum's default, on a
        /// parameterless instance.
        /// </summary>
        public Pelitapahtuma Lopputulos()
        {
            return _Lopputulos;
        }
        /// <summary>
        /// G unless a SyottoTaiMenetys result set it.
        /// </summary>
        public Paikka Tarkennuspaikka()
        {
            return _Tarkennuspaikka;
        }

        /// <summary>
        /// Code line, B check lines and outcome lines, in the order they were appended.
        /// </summary>
        public string Teksti()
        {
            return _Teksti;
        }
    }//Class Veto

}//Namespace Yleisfunktiot
