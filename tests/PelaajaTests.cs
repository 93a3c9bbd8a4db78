/*
 * Tests the Player and Goalie card model and its helpers: parsing the Arvorivi value line,
 * position text and card codes, pass targets, game-count scaling, goalie card normalising, the
 * KoodiMuunnokset code ranges, ice-time bookkeeping, the Pelivarit panel colours and the
 * Pelipaikat candidate lists. Most tests start from Apu.Pelaaja or Apu.Maalivahti and change one
 * field at a time, so each assertion ties one input to the values derived from it. Ice time is
 * counted in squares of 24 seconds, as the clock cases show: 50 squares read 20:00 and 0.25 reads
 * 0:06.
 */
using System.Collections;
using System.Drawing;
using System.Linq;
using Xunit;
using Yleisfunktiot;

public class PelaajaKorttiTests
{
    [Fact]
    public void Player_card_reads_values_position_codes_and_passes()
    {
        var p = Apu.Pelaaja("P", "C/LW");
        p.Arvorivi = "3/4 FC @ B PP * S AA II +3";
        // Builds eleven rows for results 2 to 12, each with six codes made of the two-digit result
        // and the column, so Korttikoodit(2, 5), column 2 of result 5, must return "052".
        p.Kortti = Enumerable.Range(2, 11).Select(r => string.Join(" ", Enumerable.Range(1, 6).Select(s => r.ToString("00") + s))).ToArray();
        p.Nkoodi = "3 7(2)";
        Assert.Equal("05" + "2", p.Korttikoodit(2, 5));
        Assert.Equal(new[] { 3, 7, 2 }, p.NkoodiNum());
        Assert.Equal("C/LW", p.Pelipaikka);
        // Each listed position is tested on its own: C/LW answers true for C and LW only.
        Assert.True(p.C() && p.LW() && !p.RW() && !p.LD());
        Assert.Equal(3, p.D());
        Assert.Equal(4, p.Cl());
        // D and Cl come from the "3/4" part, Extras is everything between it and the "+3", and
        // Pass reads the number after the plus.
        Assert.Equal("FC @ B PP * S AA II", p.Extras());
        Assert.Equal(3, p.Pass());
        Assert.True(p.Sha() && p.PP() && p.S());
        // Each extra is counted by its token, so II gives I() = 2.
        Assert.Equal(new[] { 1, 1, 1, 1, 1, 2 }, new[] { p.FC(), p.B(), p.Tahti(), p.AA(), p.A(), p.I() });
        Assert.Equal(0, p.DDef());
        Assert.Equal(1, p.DDefPP());
        Assert.Equal("Mallikas, Matti (C/LW)", p.ToString());
    }

    [Fact]
    public void Arvorivi_and_Pelipaikka_variants()
    {
        var p = Apu.Pelaaja("P", "RW D");
        // A space-separated position is stored with a slash, and D counts as both LD and RD.
        Assert.Equal("RW/D", p.Pelipaikka);
        Assert.True(p.LD() && p.RD() && p.RW());
        Assert.Equal(3, p.DDef());
        p.Arvorivi = "2/5 +S";
        // An S joined to the plus sign does not count as the S extra.
        Assert.Equal(5, p.Pass());
        Assert.False(p.S());
        // With only the D/Cl part there are no extras and Pass is 0.
        p.Arvorivi = "1/2";
        Assert.Equal("", p.Extras());
        Assert.Equal(0, p.Pass());
        // F stands for all three forward slots and W for both wings; both are kept as written.
        p.Pelipaikka = "F";
        Assert.True(p.LW() && p.C() && p.RW() && !p.LD());
        p.Pelipaikka = "W";
        Assert.Equal("W", p.Pelipaikka);
        Assert.True(p.LW() && p.RW() && !p.C());
    }

    [Fact]
    public void Pass_target_by_red_die_and_manpower()
    {
        var p = Apu.Pelaaja("P");
        // Red 3 passes to RW; red 6 depends on the other arguments: the flag gives the sixth
        // attacker, and lowering the third or second count to 4 sends it to LW or RD instead of C.
        Assert.Equal(Paikka.RW, p.Syotto(3, 5, 5, false));
        Assert.Equal(Paikka.Sixth, p.Syotto(6, 5, 5, true));
        Assert.Equal(Paikka.C, p.Syotto(6, 5, 5, false));
        Assert.Equal(Paikka.LW, p.Syotto(6, 5, 4, false));
        Assert.Equal(Paikka.RD, p.Syotto(6, 4, 5, false));
    }

    [Fact]
    public void Games_scale_to_48_and_82_and_ToString_shows_injuries()
    {
        var p = Apu.Pelaaja("P");
        p.GP = 41;
        p.GPteam = 82;
        // Games scale to 48: 41 of the team's 82 games give 41 * 48 / 82 = 24.
        Assert.Equal(24, p.AHFGP());
        Assert.Equal("1/2", p.PudotusPeliSysteemi().ToString());
        p.Tilasto.Loukkaantumistyyppi = Loukkaantunut.Era;
        // An injury is appended after the position: ERÄ or PELI by type, or the INJ value when no
        // type is set.
        Assert.EndsWith("(C) ERÄ", p.ToString());
        p.Tilasto.Loukkaantumistyyppi = Loukkaantunut.Peli;
        Assert.EndsWith(" PELI", p.ToString());
        p.Tilasto.Loukkaantumistyyppi = Loukkaantunut.Ei;
        p.Tilasto.INJ = -2;
        Assert.EndsWith("(C) -2", p.ToString());
    }

    [Fact]
    public void Goalie_card_rows_are_normalised_to_four_wide_codes()
    {
        var g = Apu.Maalivahti("  F F?   LW  rw R X3  ");
        // Surrounding and extra spaces are dropped and each code is padded to four characters with
        // one leading space: " F  ", " F? ", " LW ".
        Assert.Equal(" F   F?  LW  rw  R   X3 ", g.Kortti[0]);
        Assert.Equal(" rw ", g.Korttikoodit(4, 12));
        // Three-character codes fill the slot with no leading space, and "2*" is left-aligned as
        // well.
        Assert.Equal("2*  LW? ", Apu.Maalivahti("2* LW? F F F F").Kortti[10].Substring(0, 8));
        // A leading space in the input gives the same card.
        Assert.Equal(Apu.Maalivahti("F F F F F").Kortti, Apu.Maalivahti(" F F F F F").Kortti);
        Assert.Equal(Paikka.RD, g.Rebound(5));
        Assert.Equal(Paikka.C, g.Roll(6));
        g.GPteam = 82;
        g.GP = 82;
        // For goalies 82 games of 82 scale to 48.
        Assert.Equal(48, g.AHFGP());
        Assert.Equal("28/28", g.PudotusPeliSysteemi().ToString());
        Assert.Equal("Torjuja, Kalle", g.ToString());
    }
}

public class KoodiMuunnoksetTests
{
    /// <summary>
    /// Two values and an optional third in parentheses, which defaults to 6; a dash also separates,
    /// trailing text is ignored, and a leading 0 gives 0, 6, 6.
    /// </summary>
    [Theory]
    [InlineData("3 4", 3, 4, 6)]
    [InlineData("3 12", 3, 12, 6)]
    [InlineData("3 4(2)", 3, 4, 2)]
    [InlineData("3 12(5)", 3, 12, 5)]
    [InlineData("3 4 x", 3, 4, 6)]
    [InlineData("2-12   ", 2, 12, 6)]
    [InlineData("0 9(1)", 0, 6, 6)]
    public void Text_code_to_three_numbers(string Koodi, int a, int b, int c)
    {
        Assert.Equal(new[] { a, b, c }, KoodiMuunnokset.TekstiKoodi2NumKoodi(Koodi));
    }

    [Fact]
    public void Inrange_compares_in_order()
    {
        int[] Koodi = { 3, 10, 0 };
        Assert.True(KoodiMuunnokset.Inrange(Koodi, new[] { 3, 10, 4 }));
        Assert.False(KoodiMuunnokset.Inrange(Koodi, new[] { 3, 11, 6 }));
        Assert.True(KoodiMuunnokset.Inrange(Koodi, new[] { 2, 12, 6 }));
        Assert.False(KoodiMuunnokset.Inrange(Koodi, new[] { 4, 2, 1 }));
        // An identical code is in range, while raising only the third value by one puts the code
        // out of range.
        Assert.True(KoodiMuunnokset.Inrange(new[] { 3, 10, 2 }, new[] { 3, 10, 2 }));
        Assert.False(KoodiMuunnokset.Inrange(new[] { 3, 10, 2 }, new[] { 3, 10, 3 }));
        // The argument-less TekstiKoodi2NumKoodi() gives a range that contains {3, 10, 0}.
        Assert.True(KoodiMuunnokset.Inrange(Koodi, KoodiMuunnokset.TekstiKoodi2NumKoodi()));
        Assert.Equal(6, KoodiMuunnokset.Sum(new[] { 1, 2, 3 }));
    }
}

public class PeliaikaTests
{
    [Fact]
    public void Ice_time_counts_down_and_the_bench_refills()
    {
        var p = Apu.Pelaaja("P");
        Assert.Equal(50m, p.Tilasto.PeliRuudut);
        // A fresh player has 50 squares, shown as 20:00.
        Assert.Equal("[10]", p.Vaihdot());
        Assert.Equal("20:00", p.Tilasto.PelaajanPeliAika().Teksti());
        for (int i = 0; i < 5; i++) p.VahennaRuutu();
        Assert.Equal(45m, p.Tilasto.PeliRuudut);
        // Five decrements take 50 to 45 squares and set Pullassa, the player needing a change.
        Assert.True(p.Tilasto.Pullassa);
        // A bench square clears Pullassa; three calls raise VaihtoRuudut to 5.
        p.LisaaVaihtoRuutu();
        Assert.Equal(2m, p.Tilasto.VaihtoRuudut);
        Assert.False(p.Tilasto.Pullassa);
        p.LisaaVaihtoRuutu();
        p.LisaaVaihtoRuutu();
        Assert.Equal(5m, p.Tilasto.VaihtoRuudut);
        // The half-square flag makes the next decrement take 0.5 from both ice and bench time and
        // then clears itself.
        p.Tilasto.NytLahteeVainPuolikasRuutu = true;
        p.VahennaRuutu();
        Assert.Equal(44.5m, p.Tilasto.PeliRuudut);
        Assert.Equal(4.5m, p.Tilasto.VaihtoRuudut);
        Assert.False(p.Tilasto.NytLahteeVainPuolikasRuutu);
        // An overtime period adds 10 squares: 44.5 becomes 54.5.
        p.JatkoEraRuutuLisays();
        Assert.Equal(54.5m, p.Tilasto.PeliRuudut);
    }

    [Fact]
    public void Period_break_and_timeout_refill_the_bench()
    {
        var p = Apu.Pelaaja("P");
        p.Tilasto.VaihtoRuudut = 0;
        p.Tilasto.Pullassa = true;
        p.Tilasto.Loukkaantumistyyppi = Loukkaantunut.Era;
        // A period break sets the bench to 5, clears Pullassa and ends a period-long injury, but a
        // game-long injury stays.
        p.EraTaukoMuutokset();
        Assert.Equal(5m, p.Tilasto.VaihtoRuudut);
        Assert.False(p.Tilasto.Pullassa);
        Assert.Equal(Loukkaantunut.Ei, p.Tilasto.Loukkaantumistyyppi);
        p.Tilasto.Loukkaantumistyyppi = Loukkaantunut.Peli;
        p.EraTaukoMuutokset();
        Assert.Equal(Loukkaantunut.Peli, p.Tilasto.Loukkaantumistyyppi);
        p.Tilasto.VaihtoRuudut = 1;
        p.Tilasto.Pullassa = true;
        // A timeout also refills the bench to 5 and clears Pullassa.
        p.AikaLisa();
        Assert.Equal(5m, p.Tilasto.VaihtoRuudut);
        Assert.False(p.Tilasto.Pullassa);
    }

    /// <summary>
    /// Fatigue grows in steps as squares run out: none above 0, then -1, -2, -3, -5; the D and Cl
    /// modifier stops at -5 while the N-shot modifier keeps falling to -9 and -15.
    /// </summary>
    [Theory]
    [InlineData(0.5, 0, 0)]
    [InlineData(0, -1, -1)]
    [InlineData(-5, -2, -2)]
    [InlineData(-12, -3, -3)]
    [InlineData(-20, -5, -5)]
    [InlineData(-40, -5, -9)]
    [InlineData(-74, -5, -15)]
    public void Fatigue_lowers_D_Cl_and_N_shots(decimal Ruudut, int DjaC, int Nveto)
    {
        var t = new PelaajanPeliTilasto { PeliRuudut = Ruudut };
        Assert.Equal(DjaC, t.DjaCmod());
        Assert.Equal(Nveto, t.NvetoMod());
    }

    [Fact]
    public void Tired_player_loses_defence_value_but_not_below_zero()
    {
        var p = Apu.Pelaaja("P");
        // From a base D 3 and Cl 4, -6 squares lowers both by 2 to 1 and 2; at -30 the drop of 5
        // would push D below zero, so it stops at 0.
        p.Tilasto.PeliRuudut = -6;
        Assert.Equal(1, p.D());
        Assert.Equal(2, p.Cl());
        p.Tilasto.PeliRuudut = -30;
        Assert.Equal(0, p.D());
    }

    [Fact]
    public void Goalie_gains_time_only_on_the_ice()
    {
        // Each call adds one square, or half when the flag is set, which it then clears: 1 + 0.5 =
        // 1.5; off the ice nothing is added.
        var g = Apu.Maalivahti("F F F F F F");
        g.RuutuLisays();
        g.Tilasto.NytLahteeVainPuolikasRuutu = true;
        g.RuutuLisays();
        Assert.Equal(1.5m, g.Tilasto.Ruudut);
        Assert.False(g.Tilasto.NytLahteeVainPuolikasRuutu);
        g.Tilasto.Kentalla = false;
        g.RuutuLisays();
        Assert.Equal(1.5m, g.Tilasto.Ruudut);
    }

    /// <summary>
    /// Negative squares print with a leading minus: -0.5 squares is -12 seconds.
    /// </summary>
    [Theory]
    [InlineData(50, "20:00")]
    [InlineData(1, "0:24")]
    [InlineData(0.25, "0:06")]
    [InlineData(0, "0:00")]
    [InlineData(-0.5, "-0:12")]
    [InlineData(-5, "-2:00")]
    public void Clock_text(decimal Ruudut, string Teksti)
    {
        Assert.Equal(Teksti, new Aika(Ruudut, false).Teksti());
    }
}

public class PelivaritTests
{
    static readonly Font Fontti = new Font(FontFamily.GenericSansSerif, 8);

    [Fact]
    public void Player_panel_colours_follow_the_players_state()
    {
        var p = Apu.Pelaaja("P");
        var v = new Pelivarit(p, Color.White, Fontti);
        Assert.Equal("3/4 A", v.PelaajanInfoTeksti());
        Assert.Equal(Color.White, v.PelaajanTaustaVari());
        Assert.False(v.OutputFontti().Bold);
        // ToArgb compares colour values only, because Color equality also looks at whether a
        // colour is named.
        Assert.Equal(Color.White.ToArgb(), v.VaihtoAjanTaustaVari().ToArgb());

        // Each new state is layered on the last and a new Pelivarit is built, so the checks show
        // precedence: bench, then penalty, then injury, with the last one winning.
        p.Tilasto.Pullassa = true;
        v = new Pelivarit(p, Color.White, Fontti);
        Assert.Equal("VAIHTO", v.PelaajanInfoTeksti());
        Assert.Equal(Color.DeepSkyBlue.ToArgb(), v.PelaajanTaustaVari().ToArgb());

        p.Tilasto.Rangaistukset.Penantyyppi = Penaluokka.Minor;
        v = new Pelivarit(p, Color.White, Fontti);
        Assert.Equal("PENA", v.PelaajanInfoTeksti());
        Assert.Equal(Color.Black, v.PelaajanTaustaVari());

        p.Tilasto.Loukkaantumistyyppi = Loukkaantunut.Era;
        v = new Pelivarit(p, Color.White, Fontti);
        Assert.Equal("LOUKK: Era", v.PelaajanInfoTeksti());
        Assert.True(v.OutputFontti().Bold);
        Assert.Equal(Color.White, v.PelaajanTekstiVari());
    }

    [Fact]
    public void Spent_ice_time_turns_the_time_panel_black()
    {
        var p = Apu.Pelaaja("P");
        p.Tilasto.PeliRuudut = 0;
        p.Tilasto.VaihtoRuudut = 0;
        var v = new Pelivarit(p, Color.White, Fontti);
        // Spent ice time gives a black time panel with white text, and an empty bench shows the
        // bench panel in DeepSkyBlue.
        Assert.Equal(Color.Black, v.PeliAjanTaustaVari());
        Assert.Equal(Color.White, v.PeliAjanTekstiVari());
        Assert.Equal(Color.DeepSkyBlue.ToArgb(), v.VaihtoAjanTaustaVari().ToArgb());
        // A blank Player has no info text.
        Assert.Equal("", new Pelivarit(new Player(), Color.White, Fontti).PelaajanInfoTeksti());
    }
}

public class PelipaikatTests
{
    [Fact]
    public void Candidates_for_a_slot_with_and_without_wrong_position()
    {
        Player lw = Apu.Pelaaja("P", "LW"), c = Apu.Pelaaja("P", "C"), d = Apu.Pelaaja("P", "D");
        var Kaikki = new ArrayList { lw, c, d };
        // Without the wrong-position flag only exact matches count; with it a C player also
        // qualifies for LW and every player for LD.
        Assert.Equal(new object[] { lw }, Pelipaikat.PaikanPelaajat(Kaikki, "LW", false).ToArray());
        Assert.Equal(new object[] { lw, c }, Pelipaikat.PaikanPelaajat(Kaikki, "LW", true).ToArray());
        Assert.Equal(new object[] { d }, Pelipaikat.PaikanPelaajat(Kaikki, "RD", false).ToArray());
        Assert.Equal(3, Pelipaikat.PaikanPelaajat(Kaikki, "LD", true).Count);
        // Matching is case-sensitive, so lowercase "lw" finds no one.
        Assert.Empty(Pelipaikat.PaikanPelaajat(Kaikki, "lw", true));
        var Mokat = new ArrayList { Apu.Maalivahti("F F F F F F") };
        // Maalivahtipaikat returns a new list holding the same goalies.
        var Kopio = Pelipaikat.Maalivahtipaikat(Mokat);
        Assert.NotSame(Mokat, Kopio);
        Assert.Equal(Mokat.ToArray(), Kopio.ToArray());
    }
}
