/*
 * Resolves one play by a skater who has the puck, in a dice-driven hockey game. The first two dice
 * pick a card code from the player, and Koodientulkinta splits that code into a result kind and a
 * number. The constructor then branches on the kind and applies situation modifiers: skater
 * counts, tactics, position, home or away, faceoff zone, and fatigue and injury figures. A branch
 * either settles the play directly, compares it against a defence value, or hands the third die to
 * SyottoTaiMenetys for a pass-or-loss result. The outcome, target position, running log text and
 * injury and shot flags are stored in fields and read back through the accessors after
 * construction.
 */
using System;

namespace Yleisfunktiot
{
    [Serializable]
    public class KiekkoPelaajalla
    {
        /// <summary>
        /// Gives a neutral-zone faceoff at centre with an empty log and no injury; _NVeto stays
        /// false.
        /// </summary>
        public KiekkoPelaajalla() 
        {
            _Lopputulos= Pelitapahtuma.Numppa;
            _Tarkennuspaikka = Paikka.C;
            _Teksti = "";
            _Loukkaantuu = false;
        }
        /// <summary>
        /// nopat needs at least two entries, and a third on every path that uses SyottoTaiMenetys
        /// or the red die. Puolustus must have indices 3 and 4 for the D branch. Karvaajat is a
        /// value parameter, so the Pf branch's reductions stay local. Every path appends to
        /// _Teksti, which starts with the raw code.
        /// </summary>
        public KiekkoPelaajalla(Paikka Pelipaikka, int[] nopat, Player Pelaaja, Taktiikka TaktiikkaOma, Taktiikka TaktiikkaVas, int Karvaajat, int[] Puolustus, int Tolpat, bool Koti, bool Offzone, bool Shadow, int Passit, int PlkmOma, int PlkmVas, bool KuudesOma, bool KuudesVas, int Tahdet)
        {
            string Koodi = Pelaaja.Korttikoodit(nopat[0], nopat[1]);
            _Teksti = Koodi;
            Koodientulkinta Tuloskoodi = new Koodientulkinta(Koodi);
            // A Pf result stands only for the LD and RD slots. At any other position it becomes P
            // with the same number, so the Pf branch below is reached only from those two slots.
            if (Tuloskoodi.Tulos == Kooditulos.Pf && Pelipaikka != Paikka.LD && Pelipaikka != Paikka.RD) 
            { 
                Tuloskoodi.Tulos = Kooditulos.P;
                _Teksti = _Teksti + ", Hyökkääjänä -> P" + Tuloskoodi.Luku.ToString();
            }
            // This is checked before the result kind. When Plus() holds and the team is
            // short-handed, the play ends as Syotto at the player's own position and no later
            // branch runs. Example: 4 own skaters against 5 with such a code gives Syotto at
            // Pelipaikka.
            if (Tuloskoodi.Plus() && PlkmOma < PlkmVas)
            {
                _Lopputulos = Pelitapahtuma.Syotto;
                _Tarkennuspaikka = Pelipaikka;
                _Teksti = _Teksti + " -> Pitää kiekkoa";
            }

            else if(Tuloskoodi.Tulos == Kooditulos.Nveto)
            {
                // Nveto builds a shot value from the code number plus modifiers. Example: 10 with
                // an offensive-zone faceoff gives 12; at five on five a shadow takes it to 10 and
                // Checking2 on either side to 7, which then faces the team defence.
                if(Offzone) { Tuloskoodi.Luku += 2; _Teksti = _Teksti + Environment.NewLine + "Hyökkäyspään aloituksesta +2"; }
                // The shadow, out-of-position and tactics penalties apply only at five on five.
                // Checking2 by either team takes precedence over Checking1, so at most one tactics
                // penalty is applied.
                if (PlkmOma == 5 && PlkmVas == 5) 
                {
                    if (Shadow) { Tuloskoodi.Luku -= 2; _Teksti = _Teksti + Environment.NewLine + "Varjostajasta -2"; }
                    // Out of position means a forward slot whose LW(), C() or RW() check fails for
                    // the player; defence slots are not checked here.
                    if((Pelipaikka == Paikka.LW && !Pelaaja.LW()) || (Pelipaikka == Paikka.C && !Pelaaja.C()) || (Pelipaikka == Paikka.RW && !Pelaaja.RW())) 
                    { 
                        Tuloskoodi.Luku -= 2; 
                        _Teksti = _Teksti + Environment.NewLine + "Väärällä paikalla: -2"; 
                    }
                    if (TaktiikkaOma == Taktiikka.Checking2 || TaktiikkaVas == Taktiikka.Checking2) 
                    { 
                        Tuloskoodi.Luku -= 3; 
                        _Teksti = _Teksti + Environment.NewLine + "Kovempi puolustus: -3"; 
                    }
                    else if (TaktiikkaOma == Taktiikka.Checking1 || TaktiikkaVas == Taktiikka.Checking1)
                    { Tuloskoodi.Luku -= 2; 
                        _Teksti = _Teksti + Environment.NewLine + "Löysempi puolustus: -2"; 
                    }
                }
                // A power play adds 1, but a non-centre in the centre slot with five skaters loses
                // 2, so that case nets -1.
                if(PlkmOma > PlkmVas) 
                { 
                    _Teksti = _Teksti + Environment.NewLine + "Ylivoimasta +1";
                    Tuloskoodi.Luku += 1; 
                    if (PlkmOma == 5 && Pelipaikka == Paikka.C && !Pelaaja.C()) 
                    { Tuloskoodi.Luku -= 2; 
                        _Teksti = _Teksti + Environment.NewLine + "W sentterinä: -2"; 
                    }
                }
                // NvetoMod and INJ are added only when negative, so they can lower the value but
                // never raise it. Each is read again for the log line.
                if (Pelaaja.Tilasto.NvetoMod() < 0) { Tuloskoodi.Luku += Pelaaja.Tilasto.NvetoMod(); _Teksti = _Teksti + Environment.NewLine + "Ylipeluutuksesta " + Pelaaja.Tilasto.NvetoMod().ToString(); }
                if (Pelaaja.Tilasto.INJ < 0) { Tuloskoodi.Luku += Pelaaja.Tilasto.INJ; _Teksti = _Teksti + Environment.NewLine + "Loukkaantumisesta " + Pelaaja.Tilasto.INJ.ToString(); }
                // The value is floored at 1 after all modifiers.
                if(Tuloskoodi.Luku < 1) { Tuloskoodi.Luku = 1; }
                _Teksti = _Teksti + Environment.NewLine + "Yhteensä :" + Tuloskoodi.Luku.ToString();
                // Above 14 the shot goes without consulting the defence. At 14 or less it must
                // reach the Joukkuepuolustus value, and a tie goes to the shooter.
                if (Tuloskoodi.Luku > 14) 
                { 
                    _Lopputulos = Pelitapahtuma.Veto; 
                    _Teksti= _Teksti + Environment.NewLine + "Yli 14 -> Veto lähtee";
                }
                else
                {
                    Joukkuepuolustus JouPuol = new Joukkuepuolustus(Pelipaikka, Puolustus, PlkmOma, PlkmVas, KuudesVas, Tahdet);
                    _Teksti = _Teksti + Environment.NewLine + "Joukkuepuolustus: " +JouPuol.Teksti() ;
                    if (Tuloskoodi.Luku >= JouPuol.JouPuol())
                    {
                        _Teksti = _Teksti + Environment.NewLine + "-> Veto lähtee";
                        _Lopputulos= Pelitapahtuma.Veto;
                    }
                    else
                    {
                        // When the defence check fails, the third die decides pass or loss, with
                        // the flag set to true.
                        SyottoTaiMenetys SM = new SyottoTaiMenetys(nopat[2], Pelaaja, PlkmOma, PlkmVas, Pelipaikka, true, KuudesOma, KuudesVas);
                        _Teksti = _Teksti + Environment.NewLine + SM.Teksti();
                        _Lopputulos = SM.Lopputulos();
                        _Tarkennuspaikka = SM.SyottoTaiMenetysPaikka();
                    }
                }
            }
            else if (Tuloskoodi.Tulos== Kooditulos.Tahti)
            {
                // A star code shoots at once unless NvetoMod or INJ is negative. In that case the
                // number is rebuilt from a base of 15 and checked like an Nveto.
                if(Pelaaja.Tilasto.NvetoMod() < 0 || Pelaaja.Tilasto.INJ < 0)
                {
                    // Example: 15 with NvetoMod -2 and INJ -1 gives 12, which then has to reach
                    // the team defence value.
                    Tuloskoodi.Luku = 15;
                    if (Pelaaja.Tilasto.NvetoMod() < 0) { Tuloskoodi.Luku += Pelaaja.Tilasto.NvetoMod(); _Teksti = _Teksti + Environment.NewLine + "Ylipeluutuksesta " + Pelaaja.Tilasto.NvetoMod().ToString(); }
                    if (Pelaaja.Tilasto.INJ < 0) { Tuloskoodi.Luku += Pelaaja.Tilasto.INJ; _Teksti = _Teksti + Environment.NewLine + "Loukkaantumisesta " + Pelaaja.Tilasto.INJ.ToString(); }
                    if (Tuloskoodi.Luku < 1) { Tuloskoodi.Luku = 1; }
                    _Teksti = _Teksti + Environment.NewLine + "Yhteensä :" + Tuloskoodi.Luku.ToString();
                    if (Tuloskoodi.Luku > 14)
                    {
                        _Lopputulos = Pelitapahtuma.Veto;
                        _Teksti = _Teksti + Environment.NewLine + "Yli 14 -> Veto lähtee";
                    }
                    else
                    {
                        Joukkuepuolustus JouPuol = new Joukkuepuolustus(Pelipaikka, Puolustus, PlkmOma, PlkmVas, KuudesVas, Tahdet);
                        _Teksti = _Teksti + Environment.NewLine + "Joukkuepuolustus: " + JouPuol.Teksti();
                        if (Tuloskoodi.Luku >= JouPuol.JouPuol())
                        {
                            _Teksti = _Teksti + Environment.NewLine + "-> Veto lähtee";
                            _Lopputulos = Pelitapahtuma.Veto;
                        }
                        else
                        {
                            SyottoTaiMenetys SM = new SyottoTaiMenetys(nopat[2], Pelaaja, PlkmOma, PlkmVas, Pelipaikka, true, KuudesOma, KuudesVas);
                            _Teksti = _Teksti + Environment.NewLine + SM.Teksti();
                            _Lopputulos = SM.Lopputulos();
                            _Tarkennuspaikka = SM.SyottoTaiMenetysPaikka();
                        }
                    }
                }
                else
                {
                    _Teksti = _Teksti + " -> Veto lähtee";
                    _Lopputulos = Pelitapahtuma.Veto;
                }
            }
            else if (Tuloskoodi.Tulos == Kooditulos.H)
            {
                // An H code with number 0 favours the home team only: home shoots and away goes to
                // pass-or-loss. With a nonzero number the home team must still reach the team
                // defence value, while the away team always goes to pass-or-loss.
                if(Tuloskoodi.Luku == 0)
                {
                    if (Koti) 
                    { 
                        _Lopputulos = Pelitapahtuma.Veto;
                        _Teksti = _Teksti + ", Kotijoukkue -> Vetää";
                    }
                    else
                    {
                        SyottoTaiMenetys SM = new SyottoTaiMenetys(nopat[2], Pelaaja, PlkmOma, PlkmVas, Pelipaikka, true, KuudesOma, KuudesVas);
                        _Teksti = _Teksti + ", Vierasjoukkue" + Environment.NewLine + SM.Teksti();
                        _Lopputulos = SM.Lopputulos();
                        _Tarkennuspaikka = SM.SyottoTaiMenetysPaikka();
                    }
                }
                else if (Koti)
                {
                    _Teksti = _Teksti + ", Kotijoukkue";
                    Joukkuepuolustus JouPuol = new Joukkuepuolustus(Pelipaikka, Puolustus, PlkmOma, PlkmVas, KuudesVas, Tahdet);
                    _Teksti = _Teksti + Environment.NewLine + "Joukkuepuolustus: " + JouPuol.Teksti();
                    if (Tuloskoodi.Luku >= JouPuol.JouPuol())
                    {
                        _Teksti = _Teksti + Environment.NewLine + "-> Veto lähtee";
                        _Lopputulos = Pelitapahtuma.Veto;
                    }
                    else
                    {
                        SyottoTaiMenetys SM = new SyottoTaiMenetys(nopat[2], Pelaaja, PlkmOma, PlkmVas, Pelipaikka, true, KuudesOma, KuudesVas);
                        _Teksti = _Teksti + Environment.NewLine + SM.Teksti();
                        _Lopputulos = SM.Lopputulos();
                        _Tarkennuspaikka = SM.SyottoTaiMenetysPaikka();
                    }
                }
                else
                {
                    SyottoTaiMenetys SM = new SyottoTaiMenetys(nopat[2], Pelaaja, PlkmOma, PlkmVas, Pelipaikka, true, KuudesOma, KuudesVas);
                    _Teksti = _Teksti + ", Vierasjoukkue" + Environment.NewLine + SM.Teksti();
                    _Lopputulos = SM.Lopputulos();
                    _Tarkennuspaikka = SM.SyottoTaiMenetysPaikka();
                }
            }
            else if (Tuloskoodi.Tulos == Kooditulos.D)
            {
                // A D code is resolved against the two defence values, unless a forward stands in
                // the wrong slot.
                _Teksti = _Teksti + Environment.NewLine;
                // At five on five an out-of-position forward skips the defence comparison and goes
                // straight to pass-or-loss.
                if (PlkmOma == 5 && PlkmVas == 5
                    && (     Pelipaikka == Paikka.C && !Pelaaja.C() 
                         ||  Pelipaikka == Paikka.RW && !Pelaaja.RW() 
                         ||  Pelipaikka == Paikka.LW && !Pelaaja.LW()))
                {
                    SyottoTaiMenetys SM = new SyottoTaiMenetys(nopat[2], Pelaaja, PlkmOma, PlkmVas, Pelipaikka, true, KuudesOma, KuudesVas);
                    _Teksti = _Teksti + "Väärällä paikalla" + Environment.NewLine + SM.Teksti();
                    _Lopputulos = SM.Lopputulos();
                    _Tarkennuspaikka = SM.SyottoTaiMenetysPaikka();
                }
                else if (PlkmOma == 5 && PlkmVas < 5 && Pelipaikka == Paikka.C && !Pelaaja.C())
                {
                    // With a skater advantage only the centre slot is checked: a non-centre there
                    // also goes to pass-or-loss.
                    SyottoTaiMenetys SM = new SyottoTaiMenetys(nopat[2], Pelaaja, PlkmOma, PlkmVas, Pelipaikka, true, KuudesOma, KuudesVas);
                    _Teksti = _Teksti + "W keskellä" + Environment.NewLine + SM.Teksti();
                    _Lopputulos = SM.Lopputulos();
                    _Tarkennuspaikka = SM.SyottoTaiMenetysPaikka();
                }
                else
                {
                    // Puolustus[3] and Puolustus[4] are summed. Example: 3 + 4 = 7, so a code
                    // number of 7 or more shoots and 6 or less goes to pass-or-loss.
                    int PuolustusarvoYhteensa = Puolustus[3] + Puolustus[4];
                    _Teksti = _Teksti + "Pakkien puolustusarvot: " + Puolustus[3].ToString() + "+" + Puolustus[4].ToString() + "=" + PuolustusarvoYhteensa.ToString() + Environment.NewLine;
                    if (Tuloskoodi.Luku < PuolustusarvoYhteensa)
                    {
                        SyottoTaiMenetys SM = new SyottoTaiMenetys(nopat[2], Pelaaja, PlkmOma, PlkmVas, Pelipaikka, true, KuudesOma, KuudesVas);
                        _Teksti = _Teksti + SM.Teksti();
                        _Lopputulos = SM.Lopputulos();
                        _Tarkennuspaikka = SM.SyottoTaiMenetysPaikka();
                    }
                    else
                    {
                        _Lopputulos = Pelitapahtuma.Veto;
                        _Teksti = _Teksti + "-> Vetää";
                    }
                }
            }
            else if (Tuloskoodi.Tulos == Kooditulos.R)
            {
                 // R sets Ripari directly, with no third die and no modifiers.
                 _Lopputulos = Pelitapahtuma.Ripari;
                _Teksti = _Teksti + " -> Vetää";
            }
            else if (Tuloskoodi.Tulos == Kooditulos.P)
            {
                // At even strength or on a power play the number is tested against Tolpat.
                // Short-handed, it goes straight to pass-or-loss with the flag set to true.
                _Teksti = _Teksti + Environment.NewLine;
                if(PlkmOma >= PlkmVas)
                {
                    // A negative INJ lowers the number, floored at 0, and the adjusted value is
                    // logged as a new P code. Example: P5 with INJ -2 becomes P3.
                    if (Pelaaja.Tilasto.INJ < 0) 
                    { 
                        if (Tuloskoodi.Luku == 6) { Tuloskoodi.Luku = 6 + Pelaaja.Tilasto.INJ; }
                        else { Tuloskoodi.Luku = Tuloskoodi.Luku + Pelaaja.Tilasto.INJ; }
                        if (Tuloskoodi.Luku < 0) { Tuloskoodi.Luku = 0; }
                        _Teksti = _Teksti + "Loukkaantumisesta " + Pelaaja.Tilasto.INJ.ToString() + Environment.NewLine + "-> P" + Tuloskoodi.Luku.ToString();
                    }
                    // A number of exactly 6, after any injury adjustment, skips the Tolpat test
                    // and calls SyottoTaiMenetys with the flag set to false.
                    if (Tuloskoodi.Luku == 6)
                    {
                        SyottoTaiMenetys SM = new SyottoTaiMenetys(nopat[2], Pelaaja, PlkmOma, PlkmVas, Pelipaikka, false, KuudesOma, KuudesVas);
                        _Teksti = _Teksti + SM.Teksti();
                        _Lopputulos = SM.Lopputulos();
                        _Tarkennuspaikka = SM.SyottoTaiMenetysPaikka();
                    }
                    else
                    {
                        // Tolpat counts 0 to 6 are spelled out in the log; any other value is
                        // printed as digits.
                        if (Tolpat == 1) { _Teksti = _Teksti + "Yksi tolppa" + Environment.NewLine; }
                        else if(Tolpat == 0) { _Teksti = _Teksti + "Ei tolppia" + Environment.NewLine; }
                        else if (Tolpat == 2) { _Teksti = _Teksti + "Kaksi tolppaa" + Environment.NewLine; }
                        else if (Tolpat == 3) { _Teksti = _Teksti + "Kolme tolppaa" + Environment.NewLine; }
                        else if (Tolpat == 4) { _Teksti = _Teksti + "Neljä tolppaa" + Environment.NewLine; }
                        else if (Tolpat == 5) { _Teksti = _Teksti + "Viisi tolppaa" + Environment.NewLine; }
                        else if (Tolpat == 6) { _Teksti = _Teksti + "Kuusi tolppaa" + Environment.NewLine; }
                        else { _Teksti = _Teksti + Tolpat.ToString() +" tolppaa" + Environment.NewLine; }
                        // The flag stays true only while the number does not exceed Tolpat.
                        // Example: P3 against 2 Tolpat gives false, and P2 against 2 gives true.
                        bool SPassit = true; if(Tuloskoodi.Luku > Tolpat)
                        { SPassit = false; }
                        SyottoTaiMenetys SM = new SyottoTaiMenetys(nopat[2], Pelaaja, PlkmOma, PlkmVas, Pelipaikka, SPassit, KuudesOma, KuudesVas);
                        _Teksti = _Teksti + SM.Teksti();
                        _Lopputulos = SM.Lopputulos();
                        _Tarkennuspaikka = SM.SyottoTaiMenetysPaikka();
                    }
                }
                else
                {
                    _Teksti = _Teksti + "Alivoimalla" + Environment.NewLine;
                    SyottoTaiMenetys SM = new SyottoTaiMenetys(nopat[2], Pelaaja, PlkmOma, PlkmVas, Pelipaikka, true, KuudesOma, KuudesVas);
                    _Teksti = _Teksti + SM.Teksti();
                    _Lopputulos = SM.Lopputulos();
                    _Tarkennuspaikka = SM.SyottoTaiMenetysPaikka();

                }
            }
            else if (Tuloskoodi.Tulos== Kooditulos.Pf)
            {
                // On a power play SyottoTaiMenetys gets the flag false. Both Pf calls pass the
                // extra trailing true argument.
                _Teksti = _Teksti + Environment.NewLine;
                if (PlkmOma > PlkmVas) 
                { 
                    _Teksti = _Teksti + "Ylivoima"  +Environment.NewLine;
                    SyottoTaiMenetys SM = new SyottoTaiMenetys(nopat[2], Pelaaja, PlkmOma, PlkmVas, Pelipaikka, false, KuudesOma, KuudesVas, true);
                    _Teksti = _Teksti + SM.Teksti(); 
                    _Lopputulos = SM.Lopputulos();
                    _Tarkennuspaikka = SM.SyottoTaiMenetysPaikka();
                }
                else
                {
                    // At five on five only the opponent's tactic counts here. Checking1 caps
                    // Karvaajat at 1 and Checking2 removes them all, and these cases log the
                    // change instead of the count. The last else logs three for any count outside
                    // 0 to 2.
                    if (Karvaajat > 1 && PlkmOma == 5 && PlkmVas == 5 && TaktiikkaVas == Taktiikka.Checking1) 
                    { 
                        _Teksti = _Teksti + "Löysempi puolustus" + Environment.NewLine + "-> 1 karvaaja jää voimaan" + Environment.NewLine;
                        Karvaajat = 1; 
                    }
                    else if (Karvaajat > 0 && PlkmOma == 5 && PlkmVas == 5 && TaktiikkaVas == Taktiikka.Checking2) 
                    { 
                        _Teksti = _Teksti + "Kovempi puolustus" + Environment.NewLine + "-> Ei karvaajia" + Environment.NewLine; 
                        Karvaajat = 0; 
                    }
                    else if(Karvaajat == 1) { _Teksti = _Teksti + "Yksi karvaaja" + Environment.NewLine; }
                    else if (Karvaajat == 0) { _Teksti = _Teksti + "Ei karvaajia" + Environment.NewLine; }
                    else if (Karvaajat == 2) { _Teksti = _Teksti + "Kaksi karvaajaa" + Environment.NewLine; }
                    else { _Teksti = _Teksti + "Kolme karvaajaa" + Environment.NewLine; }
                    bool SPassit = true;
                    // As with Tolpat, the flag stays true only if the number does not exceed the
                    // adjusted Karvaajat. Example: Pf2 against 3 Karvaajat under Checking1 is
                    // capped to 1, so the flag becomes false.
                    if (Tuloskoodi.Luku > Karvaajat)
                    { SPassit = false; }
                    SyottoTaiMenetys SM = new SyottoTaiMenetys(nopat[2], Pelaaja, PlkmOma, PlkmVas, Pelipaikka, SPassit, KuudesOma, KuudesVas, true);
                    _Teksti = _Teksti + SM.Teksti();
                    _Lopputulos = SM.Lopputulos();
                    _Tarkennuspaikka = SM.SyottoTaiMenetysPaikka();
                }
            }
            else if (Tuloskoodi.Tulos == Kooditulos.Monkku)
            {
                // Short-handed, Monkku goes to pass-or-loss. Otherwise the Passit count is
                // compared with the third die.
                _Teksti = _Teksti + Environment.NewLine;
                //Alivoimalla
                if (PlkmOma < PlkmVas)
                {
                    _Teksti = _Teksti + "Alivoimalla" + Environment.NewLine;
                    SyottoTaiMenetys SM = new SyottoTaiMenetys(nopat[2], Pelaaja, PlkmOma, PlkmVas, Pelipaikka, true, KuudesOma, KuudesVas);
                    _Teksti = _Teksti + SM.Teksti();
                    _Lopputulos = SM.Lopputulos();
                    if (_Lopputulos == Pelitapahtuma.Menetys) { _Lopputulos = Pelitapahtuma.Menetys; }
                    _Tarkennuspaikka = SM.SyottoTaiMenetysPaikka();
                }
                else
                {
                    if (Passit == 0) { _Teksti = _Teksti + "Ei passeja" + Environment.NewLine; }
                    else if (Passit == 1) { _Teksti = _Teksti + "Yksi passi" + Environment.NewLine; }
                    else if (Passit == 2) { _Teksti = _Teksti + "Kaksi passia" + Environment.NewLine; }
                    else if (Passit == 3) { _Teksti = _Teksti + "Kolme passia" + Environment.NewLine; }
                    else if (Passit == 4) { _Teksti = _Teksti + "Neljä passia" + Environment.NewLine; }
                    else if (Passit == 5) { _Teksti = _Teksti + "Viisi passia" + Environment.NewLine; }
                    else if (Passit == 6) { _Teksti = _Teksti + "Kuusi passia" + Environment.NewLine; }
                    else if (Passit == 7) { _Teksti = _Teksti + "Seitsemän passia" + Environment.NewLine; }
                    else if (Passit == 8) { _Teksti = _Teksti + "Kahdeksan passia" + Environment.NewLine; }
                    else { _Teksti = _Teksti + Passit.ToString() + " passia" + Environment.NewLine; }
                    // Passit at least equal to the die gives a shot and sets _NVeto, the only
                    // place that flag is set. Example: 4 Passit against a roll of 3 shoots, while
                    // a roll of 5 goes to pass-or-loss.
                    if (Passit >= nopat[2])
                    {
                        _Lopputulos = Pelitapahtuma.Veto;
                        _Teksti = _Teksti + "Veto lähtee";
                        _NVeto= true;
                    }
                    else
                    {
                        SyottoTaiMenetys SM = new SyottoTaiMenetys(nopat[2], Pelaaja, PlkmOma, PlkmVas, Pelipaikka, true, KuudesOma, KuudesVas);
                        _Teksti = _Teksti + SM.Teksti();
                        _Lopputulos = SM.Lopputulos();
                        if (_Lopputulos == Pelitapahtuma.Menetys) { _Lopputulos = Pelitapahtuma.Menetys; }
                        _Tarkennuspaikka = SM.SyottoTaiMenetysPaikka();
                    }
                }
            }
            else if (Tuloskoodi.Tulos == Kooditulos.PP)
            {
                // The flag handed to SyottoTaiMenetys is false only on a power play; at even
                // strength and short-handed it is true.
                _Teksti = _Teksti + Environment.NewLine;
                bool Menetys = false;
                if(PlkmOma > PlkmVas) { Menetys = false; _Teksti = _Teksti + "Ylivoima" + Environment.NewLine; }
                else if(PlkmOma < PlkmVas) { Menetys = true; _Teksti = _Teksti + "Alivoima" + Environment.NewLine; }
                else { Menetys = true; _Teksti = _Teksti + "Tasakentät" + Environment.NewLine; }
                SyottoTaiMenetys SM = new SyottoTaiMenetys(nopat[2], Pelaaja, PlkmOma, PlkmVas, Pelipaikka, Menetys, KuudesOma, KuudesVas);
                _Teksti = _Teksti + SM.Teksti();
                _Lopputulos = SM.Lopputulos();
                _Tarkennuspaikka = SM.SyottoTaiMenetysPaikka();
            }
            else if (Tuloskoodi.Tulos == Kooditulos.XH)
            {
                // XH is a penalty only for the home team; the away team goes to pass-or-loss. XV
                // below is the mirror image.
                if (Koti) 
                { 
                    _Teksti = _Teksti + "Kotijoukkue -> Pena" ;
                    _Lopputulos = Pelitapahtuma.Pena;
                }
                else
                {
                    _Teksti = _Teksti + "Vierasjoukkue" + Environment.NewLine;
                    SyottoTaiMenetys SM = new SyottoTaiMenetys(nopat[2], Pelaaja, PlkmOma, PlkmVas, Pelipaikka, true, KuudesOma, KuudesVas);
                    _Teksti = _Teksti + SM.Teksti();
                    _Lopputulos = SM.Lopputulos();
                    if (_Lopputulos == Pelitapahtuma.Menetys) { _Lopputulos = Pelitapahtuma.Menetys; }
                    _Tarkennuspaikka = SM.SyottoTaiMenetysPaikka();
                }
            }
            else if (Tuloskoodi.Tulos == Kooditulos.XV)
            {
                if (!Koti)
                {
                    _Teksti = _Teksti + "Vierasjoukkue -> Pena";
                    _Lopputulos = Pelitapahtuma.Pena;
                }
                else
                {
                    _Teksti = _Teksti + "Kotijoukkue" + Environment.NewLine;
                    SyottoTaiMenetys SM = new SyottoTaiMenetys(nopat[2], Pelaaja, PlkmOma, PlkmVas, Pelipaikka, true, KuudesOma, KuudesVas);
                    _Teksti = _Teksti + SM.Teksti();
                    _Lopputulos = SM.Lopputulos();
                    if (_Lopputulos == Pelitapahtuma.Menetys) { _Lopputulos = Pelitapahtuma.Menetys; }
                    _Tarkennuspaikka = SM.SyottoTaiMenetysPaikka();
                }
            }
            else if (Tuloskoodi.Tulos == Kooditulos.X)
            {
                // X with number 0 is a penalty outright. Otherwise a third die at or below the
                // number gives a penalty. Example: X3 with a roll of 2 or 3 is Pena, while 4 or
                // higher goes to pass-or-loss.
                if(Tuloskoodi.Luku== 0) 
                { 
                    _Teksti= _Teksti + "Pena";
                    _Lopputulos = Pelitapahtuma.Pena;
                }
                
                else if (nopat[2] <= Tuloskoodi.Luku)
                {
                    _Teksti = _Teksti + "Punainen noppa " + nopat[2].ToString() + Environment.NewLine + "-> Pena";
                    _Lopputulos = Pelitapahtuma.Pena;
                }
                else
                {
                    _Teksti = _Teksti + "Punainen noppa " + nopat[2].ToString() + Environment.NewLine;
                    SyottoTaiMenetys SM = new SyottoTaiMenetys(nopat[2], Pelaaja, PlkmOma, PlkmVas, Pelipaikka, true, KuudesOma, KuudesVas);
                    _Teksti = _Teksti + SM.Teksti();
                    _Lopputulos = SM.Lopputulos();
                    if(_Lopputulos == Pelitapahtuma.Menetys) { _Lopputulos = Pelitapahtuma.Menetys; }
                    _Tarkennuspaikka = SM.SyottoTaiMenetysPaikka();
                }

            }
            else if (Tuloskoodi.Tulos == Kooditulos.Numppa)
            {
                // A neutral-zone faceoff needs no dice beyond the code.
                _Teksti = _Teksti + " Keskialueen aloitus";
                _Lopputulos = Pelitapahtuma.Numppa;
            }
            else
            {
                // Any result kind not matched above ends as Pitka, unless short-handed, when
                // pass-or-loss decides.
                if (PlkmOma >= PlkmVas)
                {
                    _Teksti = _Teksti + "Pitkä" ;
                    _Lopputulos = Pelitapahtuma.Pitka;
                }
                else
                {
                    _Teksti = _Teksti + "Alivoima" + Environment.NewLine;
                    SyottoTaiMenetys SM = new SyottoTaiMenetys(nopat[2], Pelaaja, PlkmOma, PlkmVas, Pelipaikka, true, KuudesOma, KuudesVas);
                    _Teksti = _Teksti + SM.Teksti();
                    _Lopputulos = SM.Lopputulos();
                    if (_Lopputulos == Pelitapahtuma.Menetys) { _Lopputulos = Pelitapahtuma.Menetys; }
                    _Tarkennuspaikka = SM.SyottoTaiMenetysPaikka();
                }
            }
            // The injury flag comes from the code's question mark and is set after whichever
            // branch ran, so a shot or penalty can still carry an injury.
            if (Tuloskoodi.Kysymysmerkki()) { _Loukkaantuu = true; }
            else { _Loukkaantuu = false; }
        }
        /// <summary>
        /// The accessors read back the stored result. Tarkennuspaikka also has a setter, so callers
        /// can change the target position after construction.
        /// </summary>
        public Pelitapahtuma Lopputulos() { return _Lopputulos; }
        public Paikka Tarkennuspaikka {  get { return _Tarkennuspaikka; } set { _Tarkennuspaikka = value; } }
        public string Teksti() {  return _Teksti; }
        public bool Loukkaantuu() {  return _Loukkaantuu; }
        public bool NVeto() {  return _NVeto; }
        Pelitapahtuma _Lopputulos;
        /// <summary>
        /// In the full constructor this is assigned only by the Plus() case and the
        /// SyottoTaiMenetys paths. Otherwise it keeps the default value of Paikka.
        /// </summary>
        Paikka _Tarkennuspaikka;
        bool _Loukkaantuu;
        /// <summary>
        /// This stays false except when a Monkku play shoots.
        /// </summary>
        bool _NVeto;
        string _Teksti= "";
    }
}
