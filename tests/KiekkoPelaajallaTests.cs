/*
 * Tests the puck-carrier rules and the helpers they use. KiekkoPelaajalla is built from a place,
 * three dice with the red die last, a player whose every card cell holds one code, both teams'
 * tactics, checkers, defence values, posts, the home flag, zone and pass data, and both skater
 * counts. Its results are read through Lopputulos, Teksti, Tarkennuspaikka, Loukkaantuu and NVeto.
 * Koodientulkinta splits a card code into a result kind, a number and flags. Joukkuepuolustus adds
 * five defence values into a team defence figure that depends on the skater counts.
 * SyottoTaiMenetys decides whether a pass or turnover on the red die stays as it is, given empty
 * places and extra skaters.
 */
using Xunit;
using Yleisfunktiot;

public class KiekkoPelaajallaTests
{
    /// <summary>
    /// These defence values are passed to every KiekkoPelaajalla built in this class, including the
    /// one built by hand in the star test.
    /// </summary>
    static readonly int[] Puolustus = { 1, 2, 1, 3, 3 };

    /// <summary>
    /// The first two dice are fixed at 3 and 7, and only the red die varies. The defaults are
    /// normal tactics for both sides, no posts or checkers, the home team, five skaters a side, and
    /// a C playing at C; the other boolean and integer constructor arguments stay fixed.
    /// </summary>
    static KiekkoPelaajalla Pelaa(string Koodi, int Punainen = 2, Taktiikka TaktiikkaVas = Taktiikka.Normal, int Tolpat = 0,
        bool Koti = true, bool Offzone = false, int Passit = 0, int Karvaajat = 0, int PlkmOma = 5, int PlkmVas = 5, string Pelipaikka = "C", Paikka Paikka = Paikka.C)
    {
        return new KiekkoPelaajalla(Paikka, new[] { 3, 7, Punainen }, Apu.Pelaaja(Koodi, Pelipaikka), Taktiikka.Normal, TaktiikkaVas,
            Karvaajat, Puolustus, Tolpat, Koti, Offzone, false, Passit, PlkmOma, PlkmVas, false, false, 0);
    }

    [Fact]
    public void Puck_carrier_shoots_on_a_high_N_shot()
    {
        // An N code of 15 is above 14, so the shot goes off without being measured against
        // defence, and the text starts with the code.
        var k = Pelaa("15");
        Assert.Equal(Pelitapahtuma.Veto, k.Lopputulos());
        Assert.StartsWith("15 ", k.Teksti());
        Assert.Contains("Yli 14 -> Veto lähtee", k.Teksti());
        Assert.False(k.Loukkaantuu());
    }

    [Fact]
    public void N_shot_is_measured_against_team_defence_with_modifiers()
    {
        // Team defence at C is 3+3+2-2 = 6.
        Assert.Equal(Pelitapahtuma.Veto, Pelaa("8").Lopputulos());
        // Checking2 on the opposing side takes 3 off, so 8 becomes 5, which is below the defence
        // of 6. The result is a turnover at C.
        var Kova = Pelaa("8", TaktiikkaVas: Taktiikka.Checking2);
        Assert.Contains("Kovempi puolustus: -3", Kova.Teksti());
        Assert.Equal(Pelitapahtuma.Menetys, Kova.Lopputulos());
        Assert.Equal(Paikka.C, Kova.Tarkennuspaikka);
        // A C card played by an LW loses 2 for the wrong place, so 7 becomes 5, which is below 6.
        Assert.Equal(Pelitapahtuma.Menetys, Pelaa("7", Pelipaikka: "LW").Lopputulos()); // wrong place -2
        Assert.Equal(Pelitapahtuma.Veto, Pelaa("5", Offzone: true, PlkmOma: 5, PlkmVas: 4).Lopputulos()); // 5+2+1 >= 3+3+2
    }

    [Fact]
    public void Codes_route_to_their_results()
    {
        // The H code shoots, and the text names which team does so.
        Assert.Equal(Pelitapahtuma.Veto, Pelaa("H").Lopputulos());
        Assert.Contains("Vierasjoukkue", Pelaa("H", Koti: false).Teksti());
        Assert.Equal(Pelitapahtuma.Ripari, Pelaa("R").Lopputulos());
        Assert.Equal(Pelitapahtuma.Numppa, Pelaa("#").Lopputulos());
        Assert.Equal(Pelitapahtuma.Pena, Pelaa("X").Lopputulos());
        // X3 gives a penalty only when the red die shows 3; with red 4 it becomes a turnover.
        Assert.Equal(Pelitapahtuma.Pena, Pelaa("X3", Punainen: 3).Lopputulos());
        Assert.Equal(Pelitapahtuma.Menetys, Pelaa("X3", Punainen: 4).Lopputulos());
        // XH is a penalty only for the home carrier and XV only for the away carrier.
        Assert.Equal(Pelitapahtuma.Pena, Pelaa("XH").Lopputulos());
        Assert.NotEqual(Pelitapahtuma.Pena, Pelaa("XH", Koti: false).Lopputulos());
        Assert.Equal(Pelitapahtuma.Pena, Pelaa("XV", Koti: false).Lopputulos());
        Assert.Equal(Pelitapahtuma.Pitka, Pelaa("I").Lopputulos());
        // The ? flag on the R code makes the player injured.
        Assert.True(Pelaa("R?").Loukkaantuu());
    }

    [Fact]
    public void Star_counts_injury_even_when_the_player_is_rested()
    {
        // With INJ set to -14 the star code adds that modifier and no shot follows, while a player
        // at the default INJ shoots on the same code.
        var p = Apu.Pelaaja("*");
        p.Tilasto.INJ = -14;
        var k = new KiekkoPelaajalla(Paikka.C, new[] { 3, 7, 2 }, p, Taktiikka.Normal, Taktiikka.Normal, 0, Puolustus, 0, true, false, false, 0, 5, 5, false, false, 0);
        Assert.Contains("Loukkaantumisesta -14", k.Teksti());
        Assert.NotEqual(Pelitapahtuma.Veto, k.Lopputulos());
        Assert.Equal(Pelitapahtuma.Veto, Pelaa("*").Lopputulos());
    }

    [Fact]
    public void Pass_codes_compare_their_number_with_posts_and_checkers()
    {
        // P3 with four posts keeps the turnover chance, with two it is a clean pass.
        Assert.Equal(Pelitapahtuma.Menetys, Pelaa("P3", Punainen: 1, Tolpat: 4).Lopputulos());
        // With red die 1 the clean pass is aimed at LW.
        var Syotto = Pelaa("P3", Punainen: 1, Tolpat: 2);
        Assert.Equal(Pelitapahtuma.Syotto, Syotto.Lopputulos());
        Assert.Equal(Paikka.LW, Syotto.Tarkennuspaikka);
        // At four skaters the text records being short-handed.
        Assert.Contains("Alivoimalla", Pelaa("P3", PlkmOma: 4).Teksti());
        // Pf is a P for a forward, and a turnover from Pf is MenetysPf.
        Assert.Contains("Hyökkääjänä -> P2", Pelaa("Pf2").Teksti());
        // Played by a defenceman at LD, Pf2 against two checkers is lost as MenetysPf, while
        // against one checker it goes through as a pass.
        Assert.Equal(Pelitapahtuma.MenetysPf, Pelaa("Pf2", Pelipaikka: "D", Paikka: Paikka.LD, Karvaajat: 2).Lopputulos());
        Assert.Equal(Pelitapahtuma.Syotto, Pelaa("Pf2", Pelipaikka: "D", Paikka: Paikka.LD, Karvaajat: 1).Lopputulos());
        // A plus code short-handed keeps the puck.
        Assert.Contains("Pitää kiekkoa", Pelaa("P+", PlkmOma: 4).Teksti());
    }

    [Fact]
    public void Empty_net_code_shoots_when_passes_reach_the_red_die()
    {
        // With three passes and red die 3 the @ code shoots and counts as an N shot; with red die
        // 4 the pass count falls short.
        var k = Pelaa("@", Punainen: 3, Passit: 3);
        Assert.Equal(Pelitapahtuma.Veto, k.Lopputulos());
        Assert.True(k.NVeto());
        Assert.False(Pelaa("@", Punainen: 4, Passit: 3).NVeto());
    }
}

public class KoodientulkintaTests
{
    /// <summary>
    /// The codes are read with their padding. A missing number gives 0, except for a bare P, which
    /// reads as 6; "D" and "Pf" with no padding parse as well.
    /// </summary>
    [Theory]
    [InlineData("12 ", Kooditulos.Nveto, 12)]
    [InlineData(" 7 ", Kooditulos.Nveto, 7)]
    [InlineData("H2 ", Kooditulos.H, 2)]
    [InlineData("H  ", Kooditulos.H, 0)]
    [InlineData("D5 ", Kooditulos.D, 5)]
    [InlineData("D", Kooditulos.D, 0)]
    [InlineData("*  ", Kooditulos.Tahti, 0)]
    [InlineData("Pf2", Kooditulos.Pf, 2)]
    [InlineData("Pf", Kooditulos.Pf, 0)]
    [InlineData("PP ", Kooditulos.PP, 0)]
    [InlineData("P  ", Kooditulos.P, 6)]
    [InlineData("P4 ", Kooditulos.P, 4)]
    [InlineData("@  ", Kooditulos.Monkku, 0)]
    [InlineData("XH ", Kooditulos.XH, 0)]
    [InlineData("XV ", Kooditulos.XV, 0)]
    [InlineData("X3 ", Kooditulos.X, 3)]
    [InlineData("#  ", Kooditulos.Numppa, 0)]
    public void Parses_result_and_number(string Koodi, Kooditulos Tulos, int Luku)
    {
        var k = new Koodientulkinta(Koodi);
        Assert.Equal(Tulos, k.Tulos);
        Assert.Equal(Luku, k.Luku);
    }

    [Fact]
    public void Reads_the_S_question_and_plus_flags()
    {
        // The flags are found anywhere in the code: "P?+" carries both ? and +, and the S in "R S"
        // stands after a space.
        var k = new Koodientulkinta("P?+");
        Assert.True(k.Kysymysmerkki());
        Assert.True(k.Plus());
        Assert.False(k.S());
        Assert.True(new Koodientulkinta("R S").S());
    }
}

public class JoukkuepuolustusTests
{
    /// <summary>
    /// The helper takes the place, own and opposing skater counts, the sixth-skater flag and the
    /// star count first, then the five defence values. The constructor wants the values second.
    /// </summary>
    static int JP(Paikka p, int Oma, int Vas, bool Kuudes = false, int Tahdet = 0, params int[] P)
    {
        return new Joukkuepuolustus(p, P, Oma, Vas, Kuudes, Tahdet).JouPuol();
    }

    [Fact]
    public void Sums_the_defenders_by_manpower()
    {
        Assert.Equal(6, JP(Paikka.C, 4, 4, false, 0, 2, 9, 2, 3, 3));       // (2+2+3+3)/2+1
        Assert.Equal(0, JP(Paikka.C, 4, 4, false, 0, 0, 9, 0, 0, 0));
        Assert.Equal(1 + 3 + 2, JP(Paikka.LW, 5, 5, false, 0, 9, 3, 1, 9, 3)); // far side + C capped at 2
        Assert.Equal(2 + 4 + 1, JP(Paikka.RD, 5, 5, false, 0, 2, 2, 9, 4, 9));
        Assert.Equal(3 + 3 + 2 - 2, JP(Paikka.C, 5, 5, false, 0, 1, 2, 1, 3, 3));
        Assert.Equal(6, JP(Paikka.C, 3, 3, false, 0, 9, 3, 9, 3, 3));       // 9/2+2
        // The C value and both defence values drop compared with the line above, which takes
        // 3-on-3 defence from 6 to 4.
        Assert.Equal(4, JP(Paikka.C, 3, 3, false, 0, 9, 2, 9, 1, 1));
        Assert.Equal(3 + 3 + 2, JP(Paikka.C, 4, 5, false, 0, 9, 9, 9, 3, 3)); // short-handed
        Assert.Equal(4 + 2, JP(Paikka.C, 5, 4, false, 1, 2, 9, 2, 2, 2));   // power play, one star
        // At five against three, C at 1 with defence at 2 and 2 gives 2; lowering the defence to 1
        // and 1 gives 1.
        Assert.Equal(2, JP(Paikka.C, 5, 3, false, 0, 9, 1, 9, 2, 2));
        Assert.Equal(1, JP(Paikka.C, 5, 3, false, 0, 9, 1, 9, 1, 1));
        Assert.Equal(7, JP(Paikka.C, 5, 5, true, 0, 1, 2, 1, 3, 3));        // sixth skater +1
    }
}

public class SyottoTaiMenetysTests
{
    /// <summary>
    /// The arguments are the red die, own and opposing skater counts, whether it is a turnover, and
    /// the two sixth-skater flags. The passer is always a P-card player at RD.
    /// </summary>
    static SyottoTaiMenetys S(int Punainen, int Oma, int Vas, bool Menetys, bool KuudesOma = false, bool KuudesVas = false)
    {
        return new SyottoTaiMenetys(Punainen, Apu.Pelaaja("P"), Oma, Vas, Paikka.RD, Menetys, KuudesOma, KuudesVas);
    }

    [Fact]
    public void Passes_and_turnovers_to_empty_places()
    {
        // At five a side, red die 1 keeps a pass a pass and a turnover a turnover.
        Assert.Equal(Pelitapahtuma.Syotto, S(1, 5, 5, false).Lopputulos());
        Assert.Equal(Pelitapahtuma.Menetys, S(1, 5, 5, true).Lopputulos());
        // With three skaters LW is empty: a pass there is lost, unless both sides are short.
        Assert.Equal(Pelitapahtuma.Menetys, S(1, 3, 5, false).Lopputulos());
        var Pitaa = S(1, 3, 3, false);
        Assert.Equal(Pelitapahtuma.Syotto, Pitaa.Lopputulos());
        Assert.Equal(Paikka.RD, Pitaa.SyottoTaiMenetysPaikka());
        // A turnover toward a place the opponent has left empty at three skaters becomes a pass.
        Assert.Equal(Pelitapahtuma.Syotto, S(1, 5, 3, true).Lopputulos());
        Assert.Equal(Pelitapahtuma.Syotto, S(2, 4, 4, false).Lopputulos()); // C empty for both
        // C is empty only on the passer's side, so the pass is lost.
        Assert.Equal(Pelitapahtuma.Menetys, S(2, 4, 5, false).Lopputulos());
    }

    [Fact]
    public void Sixth_skater_and_pulled_goalie_rules()
    {
        // Red die 6 with the passer's own sixth skater on the ice aims the play at Sixth.
        Assert.Equal(Paikka.Sixth, S(6, 5, 5, false, KuudesOma: true).SyottoTaiMenetysPaikka());
        // On red die 6 a turnover stays lost when the opponent has the sixth skater, but becomes a
        // pass when the passer's side has it.
        Assert.Equal(Pelitapahtuma.Menetys, S(6, 5, 5, true, KuudesVas: true).Lopputulos());
        Assert.Equal(Pelitapahtuma.Syotto, S(6, 5, 5, true, KuudesOma: true).Lopputulos());
        // Goalie pulled, even strength: turnovers on red 1-2 become passes, red 3 stays.
        Assert.Equal(Pelitapahtuma.Syotto, S(2, 5, 5, true, KuudesOma: true).Lopputulos());
        Assert.Equal(Pelitapahtuma.Menetys, S(3, 5, 5, true, KuudesOma: true).Lopputulos());
        // With the passer's side pulling its goalie and the opponent short, turnovers on red 4 and
        // 5 also become passes.
        Assert.Equal(Pelitapahtuma.Syotto, S(4, 5, 4, true, KuudesOma: true).Lopputulos());
        Assert.Equal(Pelitapahtuma.Syotto, S(5, 5, 3, true, KuudesOma: true).Lopputulos());
    }
}
