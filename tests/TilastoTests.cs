/*
 * Checks the statistics types: per-game team, player and goalie records, goal lines, three-stars
 * points, season containers and imported NHL lines. Most assertions trace fixed inputs to exact
 * outputs. Expected totals are written as sums of their parts, so a change in one weighting shows
 * up in a single term.
 */
using System;
using System.Collections;
using Xunit;
using Yleisfunktiot;

public class PelinTilastoTests
{
    [Fact]
    public void Game_statistics_build_both_teams_statistics()
    {
        Joukkue Hel = Apu.Joukkue("HEL"), Tam = Apu.Joukkue("TAM");
        Goalie AH = Apu.Maalivahti("F F F F F F"), AV = Apu.Maalivahti("F F F F F F"), VH = new Goalie(), VV = new Goalie(), KH = new Goalie();
        var PelaajatH = new ArrayList();
        // The twelve-argument overload takes both teams, both player lists and starting and backup
        // goalies. The home record gets Koti true and the visitor as its opponent, and the lists
        // and goalie statistics are shared by reference.
        var t = new PelinTilasto(2026, Pelityyppi.Runkosarja, 5, 0, Hel, Tam, PelaajatH, new ArrayList(), AH, AV, VH, VV);
        Assert.True(t.JoukkueenPeliTilastoH.Koti);
        Assert.False(t.JoukkueenPeliTilastoV.Koti);
        Assert.Same(Tam, t.JoukkueenPeliTilastoH.Vastustaja);
        Assert.Same(Tam, t.JoukkueenPeliTilastoV.TamaJoukkue);
        Assert.Same(AH.Tilasto, t.JoukkueenPeliTilastoH.AloittavanMokenTilasto);
        Assert.Same(VV.Tilasto, t.JoukkueenPeliTilastoV.VaraMokenTilasto);
        Assert.Same(PelaajatH, t.JoukkueenPeliTilastoH.PelaajienTilastot);
        Assert.Equal(1, t.JoukkueenPeliTilastoV.GP);
        // The fourteen-argument overload adds a third goalie per side, and KolmannenMokenTilasto
        // refers to the one passed.
        var Kolme = new PelinTilasto(2026, Pelityyppi.Playoff, 1, 2, Hel, Tam, PelaajatH, new ArrayList(), AH, AV, VH, VV, KH, new Goalie());
        Assert.Same(KH.Tilasto, Kolme.JoukkueenPeliTilastoH.KolmannenMokenTilasto);
        Assert.Equal(Pelityyppi.Playoff, Kolme.JoukkueenPeliTilastoH.Pelintyyppi);
    }

    [Fact]
    public void Player_and_goalie_game_statistics_and_penalty_minutes()
    {
        var p = Apu.Pelaaja("P");
        p.ID = 7;
        var t = new PelaajanPeliTilasto(p, 2026, Pelityyppi.Playoff, 3, 2, Apu.Joukkue("HEL"), Apu.Joukkue("TAM"), true);
        // A single game's defaults: GP 1, PeliMIN 20, PeliRuudut 50 and the opponent's short name.
        Assert.Equal(new object[] { "Matti", 7, 1, 20, 50m, "TAM" }, new object[] { t.FirstName, t.ID, t.GP, t.PeliMIN, t.PeliRuudut, t.ThreeStarsPisteet.Vastustaja });
        t.PenaMinor = 1; t.PenaMajor = 1; t.PenaMajorMinor = 1; t.PenaDoubleMinor = 1;
        t.PenaMisconduct = 1; t.PenaGameMisconduct = 1; t.PenaMatch = 1;
        // One of each of the seven penalty kinds totals 48 minutes, and the goalie record must
        // give the same sum.
        Assert.Equal(48, t.PIM());
        var g = new MaalivahdinPeliTilasto(Apu.Maalivahti("F F F F F F"), 2026, Pelityyppi.CUP, 1, 1, Apu.Joukkue("HEL"), Apu.Joukkue("TAM"), false);
        Assert.Equal("Torjuja", g.LastName);
        Assert.Equal(1, g.GP);
        g.PenaMinor = 1; g.PenaMajor = 1; g.PenaMajorMinor = 1; g.PenaDoubleMinor = 1;
        g.PenaMisconduct = 1; g.PenaGameMisconduct = 1; g.PenaMatch = 1;
        Assert.Equal(48, g.PIM());
    }

    [Fact]
    public void Goal_line_lists_time_score_scorer_assists_and_kind()
    {
        Player a = Apu.Pelaaja("P"), b = Apu.Pelaaja("P"), c = Apu.Pelaaja("P");
        b.FirstName = "Pekka"; c.FirstName = "Jussi";
        var m = new MaaliTilasto(1, 2, 1, a, b, c, new Aika(10, false)) { PP = true, SH = true, GW = true, GT = true, EN = true, PS = true, OT = true, WG = true };
        // The time 4:00 (10 units at 24 seconds) is followed by the score from the second and
        // third arguments, 2_1. With all eight flags set, only PP, OT, GW, WG and EN print, in
        // that order.
        Assert.Equal("4:002_1  Matti Mallikas (Pekka Mallikas, Jussi Mallikas), PP, OT, GW, WG, EN", m.ToString());
        var Yksin = new MaaliTilasto(3, 0, 1, a, new Aika(0.25m, false)) { SH = true, GT = true, PS = true };
        // SH, GT and PS print when set without the others; 0.25 units gives 6 seconds.
        Assert.Equal("0:060_1  Matti Mallikas, SH, GT, PS", Yksin.ToString());
        // The goalie overload puts the goalie's name in the parentheses.
        Assert.Equal("0:000_1  Matti Mallikas (Kalle Torjuja)", new MaaliTilasto(2, 0, 1, a, Apu.Maalivahti("F F F F F F"), new Aika(0, false)).ToString());
    }

    [Fact]
    public void Three_stars_points()
    {
        var t = new ThreeStarsPointSystem(1, Apu.Joukkue("TAM"), true) { G = 3, PPG = 1, GWG = 1 };
        Assert.Equal(90 + 30 - 5 + 30, t.Points());
        t.A = 2; t.SHT = 3; t.IRS = 1; t.Plus = 2; t.Minus = 1; t.PIM = 2;
        // Setting A, SHT, IRS, Plus, Minus and PIM raises the earlier 145 to 201.
        Assert.Equal(145 + 40 + 6 + 5 + 1 + 4, t.Points());
        var Mv = new ThreeStarsPointSystem { Win = 1, SV = 30, SO = 1 };
        Assert.Equal(50 + 30 + 50, Mv.Points());
        Mv.GA = 2;
        // GA 2 drops the goalie from 130 to 50.
        Assert.Equal(50 + 30 - 30, Mv.Points());
        Assert.Equal(25, new ThreeStarsPointSystem { Tie = 1 }.Points());
        var Wgg = new ThreeStarsPointSystem { G = 1, WGG = 1 };
        // One goal with WGG set gives 15 instead of 30.
        Assert.Equal(30 - 15, Wgg.Points());
        // CompareTo is expected to be positive for 201 points against 50.
        Assert.True(t.CompareTo(Mv) > 0);
    }

    [Fact]
    public void Season_statistics_carry_the_year_to_all_six_competitions()
    {
        var k = new KausiTilasto(2030);
        Assert.Equal(new[] { 2030, 2030, 2030, 2030, 2030, 2030, 2030 }, new[] { k.TilastoSuperCUP.Vuosi, k.TilastoCUP.Vuosi, k.TilastoPlayOff.Vuosi,
            k.TilastoRunkosarja.Vuosi, k.TilastoHarjoitus.Vuosi, k.TilastoAllStar.Vuosi, k.PudotusPelit.Vuosi });
        // After PudotusPelit is set to null, setting Vuosi yields a non-null PudotusPelit carrying
        // 2031, and the other sets follow the new year.
        k.PudotusPelit = null;
        k.Vuosi = 2031;
        Assert.Equal(2031, k.TilastoAllStar.Vuosi);
        Assert.Equal(2031, k.PudotusPelit.Vuosi);
        Assert.Empty(new KausiTilasto().TilastoAllStar.PelaajienTilastot);
        // The parameterless constructor uses KausiVuosi.Vuosi1() and starts with empty player
        // lists.
        Assert.Equal(KausiVuosi.Vuosi1(), new KausiTilasto().TilastoAllStar.Vuosi);
    }

    [Theory]
    [InlineData(82, "28/28")]
    [InlineData(80, "27/28")]
    [InlineData(79, "27/28")]
    [InlineData(70, "6/7")]
    [InlineData(50, "3/5")]
    [InlineData(40, "1/2")]
    [InlineData(5, "1/16")]
    [InlineData(4, "0")]
    public void Playoff_share_by_games_played(int GP, string Osuus)
    {
        // GP 82 maps to 28/28, 79 and 80 to 27/28, and 5 still gets 1/16; 4 or fewer gives "0".
        Assert.Equal(Osuus, new PlayOffSysteemi { GP = GP }.ToString());
    }
}

public class NHLTilastoTests
{
    [Fact]
    public void Skater_line_parses_and_rates()
    {
        // The first word becomes FirstName and the rest the last name, so Name() gives "Meikä
        // Läinen, Matti". The time "20:30" splits into minutes and seconds.
        var t = new NHLTilasto("Matti Meikä Läinen", "81", "C", "82", "41", "41", "82", "20:30", "12", "10", "2", "30", "250", "PIT", "900", "600");
        Assert.Equal("Matti", t.FirstName);
        Assert.Equal("Meikä Läinen, Matti", t.Name());
        Assert.Equal(new[] { 20, 30, 12 }, new[] { t.Minutes, t.Seconds, t.PlusMinus });
        Assert.Equal(40.0, t.Teho());
        Assert.Equal(40.0, t.STeho());
        // Comparing against 18.3.ToString() keeps the expectation in the current culture's decimal
        // separator.
        Assert.Equal(18.3.ToString(), t.FO());
        Assert.Equal("60", t.FOpros());
        Assert.Equal("20:30", t.Aika());
        t.Seconds = 5;
        // Aika pads seconds to two digits.
        Assert.Equal("20:05", t.Aika());
        // The fourteen-argument overload has no faceoff counts, so both faceoff texts read "0".
        var EiAloituksia = new NHLTilasto("A B", "1", "D", "10", "1", "0", "1", "10:00", "0", "0", "0", "0", "5", "BOS");
        Assert.Equal("0", EiAloituksia.FOpros());
        Assert.Equal("0", EiAloituksia.FO());
    }

    [Fact]
    public void Goalie_line_parses_and_sets_IRSV()
    {
        var g = new NHLTilastoG("Kalle Torjuja", "1", "30", "60", "20", "10", "1800", "3,456:12", "150", "2.5", "", "4", "5", "BOS");
        // "3,456:12" parses as 3456 minutes, so the comma group separator is accepted.
        Assert.Equal(new[] { 3456, 12, 30, 60, 20, 10 }, new[] { g.Minutes, g.Seconds, g.W, g.GP, g.L, g.OTL });
        Assert.Equal(0m, g.Pros);
        Assert.Equal(2.5m, g.GAA);
        // With 30000 and 2500, setIRSV gives 0.5 for this goalie and 0 for the one with no
        // recorded play.
        g.setIRSV(30000, 2500);
        Assert.Equal(0.5m, g.IRSV);
        var Ei = new NHLTilastoG("A B", "2", "0", "1", "0", "0", "0", "1:05", "0", "0", "0", "0", "0", "BOS");
        Ei.setIRSV(30000, 2500);
        Assert.Equal(0m, Ei.IRSV);
        Assert.Equal("1:05", Ei.Aika());
    }
}
