/*
 * Tests KiekkoMaalivahdilla, which turns a goalie-card roll into an outcome (save, throw to either
 * team, rebound, penalty, goal or penalty shot), a narration text and an injury flag. The helper T
 * keeps the middle entry of the roll fixed and varies the blue and red dice, the danger flag, both
 * sides' skater counts and the rebound state. Two cards supply every code tested: Mv for saves and
 * throws, Mv2 for R, X3, X, G, PS and C.
 */
using Xunit;
using Yleisfunktiot;

public class KiekkoMaalivahdillaTests
{
    // Blue die picks the column: 1 F, 2 F?, 3 LW, 4 LD, 5 rw, 6 lw ...
    static readonly Goalie Mv = Apu.Maalivahti("F F? LW LD rw lw");
    /// <summary>
    /// Columns by blue die: 1 R, 2 X3, 3 X, 4 G, 5 PS, 6 C.
    /// </summary>
    static readonly Goalie Mv2 = Apu.Maalivahti("R X3 X G PS C");

    static KiekkoMaalivahdilla T(Goalie g, int Sininen, int Punainen, bool Vaara = false, int PlkmOma = 5, int PlkmVas = 5, Rebound Ripari = Rebound.Ei)
    {
        return new KiekkoMaalivahdilla(g, Vaara, PlkmOma, PlkmVas, new[] { Sininen, 7, Punainen }, Ripari);
    }

    [Fact]
    public void Goalie_save_reads_the_card()
    {
        var t = T(Mv, 1, 3, Vaara: true);
        Assert.Equal(Maalivahtikooditulos.F, t.Lopputulos());
        Assert.StartsWith(" F  ", t.Teksti());
        Assert.Contains("Torjuja TORJUU!!!", t.Teksti());
        Assert.False(t.Loukkaantuu());
    }

    [Fact]
    public void F_with_question_mark_injures_on_red_one()
    {
        // F? injures only on a red 1; plain F never does.
        Assert.True(T(Mv, 2, 1).Loukkaantuu());
        Assert.False(T(Mv, 2, 2).Loukkaantuu());
        Assert.False(T(Mv, 1, 1).Loukkaantuu());
    }

    [Fact]
    public void Throws_to_own_team_and_to_opponents()
    {
        // Uppercase position codes go to the goalie's own team and lowercase ones to the
        // opponents, with the code naming the receiving position.
        var Omille = T(Mv, 3, 2);
        Assert.Equal(Maalivahtikooditulos.Omille, Omille.Lopputulos());
        Assert.Equal(Paikka.LW, Omille.Tarkennuspaikka());
        Assert.Equal(Maalivahtikooditulos.Vieraille, T(Mv, 5, 2).Lopputulos());
        Assert.Equal(Paikka.RW, T(Mv, 5, 2).Tarkennuspaikka());
        // Three skaters leave LW and RW empty; LD is there.
        Assert.Equal(Maalivahtikooditulos.F, T(Mv, 3, 2, PlkmOma: 3).Lopputulos());
        Assert.Contains("Tyhjä paikka -> Aloitus", T(Mv, 3, 2, PlkmOma: 3).Teksti());
        Assert.Equal(Maalivahtikooditulos.Omille, T(Mv, 4, 2, PlkmOma: 3).Lopputulos());
        // Lowercase codes are checked against the opponents' count the same way: with three
        // skaters lw is missing and play goes to F, with four it is there.
        Assert.Equal(Maalivahtikooditulos.F, T(Mv, 6, 2, PlkmVas: 3).Lopputulos());
        Assert.Equal(Maalivahtikooditulos.Vieraille, T(Mv, 6, 2, PlkmVas: 4).Lopputulos());
        Assert.Equal(Maalivahtikooditulos.F, T(Mv2, 6, 2, PlkmOma: 4).Lopputulos()); // C empty with four
    }

    [Fact]
    public void Rebound_and_roll()
    {
        // R is a rebound whose target depends on the red die; red 1 sends it to LW, while red 6
        // brings in a ROLL.
        var r = T(Mv2, 1, 1);
        Assert.Equal(Maalivahtikooditulos.Rebound, r.Lopputulos());
        Assert.Equal(Paikka.LW, r.Tarkennuspaikka());
        Assert.EndsWith("Rebound LW:lle", r.Teksti());
        Assert.Contains("ROLL", T(Mv2, 1, 6).Teksti());
        // Rebound targets are checked against the opponents' count: with three skaters LW and RW
        // are missing and with four C is, and each missing target turns the result into F while LD
        // still gets the rebound.
        Assert.Equal(Maalivahtikooditulos.F, T(Mv2, 1, 1, PlkmVas: 3).Lopputulos());
        Assert.Equal(Maalivahtikooditulos.Rebound, T(Mv2, 1, 4, PlkmVas: 3).Lopputulos());   // LD
        Assert.Equal(Maalivahtikooditulos.F, T(Mv2, 1, 3, PlkmVas: 3).Lopputulos());         // RW
        Assert.Equal(Maalivahtikooditulos.F, T(Mv2, 1, 2, PlkmVas: 4).Lopputulos());         // C
        // With Ripari at Oli the narration reports the earlier rebound.
        Assert.Contains("Oli jo rebound", T(Mv2, 1, 1, Ripari: Rebound.Oli).Teksti());
        // With Ripari at On even the F? column yields a rebound.
        Assert.Equal(Maalivahtikooditulos.Rebound, T(Mv, 1, 2, Ripari: Rebound.On).Lopputulos());
        Assert.Equal(Paikka.C, Mv.Roll(2));
    }

    [Fact]
    public void X_is_a_penalty_up_to_its_red_die_limit()
    {
        // X3 is a penalty only up to red 3; red 4 becomes F with the narration. Plain X still
        // gives a penalty on red 6, and its limit reads as 0.
        Assert.Equal(Maalivahtikooditulos.X, T(Mv2, 2, 3).Lopputulos());
        var Ei = T(Mv2, 2, 4);
        Assert.Equal(Maalivahtikooditulos.F, Ei.Lopputulos());
        Assert.Contains("Punainen noppa 4 -> Ei penaa", Ei.Teksti());
        Assert.Equal(Maalivahtikooditulos.X, T(Mv2, 3, 6).Lopputulos());
        Assert.Equal(0, new KoodientulkintaG("X", false).Luku());
    }

    [Fact]
    public void Dangerous_shot_scores_on_G_and_opponent_codes()
    {
        // With a dangerous shot a red 1 on G or on an opponent code scores; G without danger does
        // not.
        Assert.Equal(Maalivahtikooditulos.Maali, T(Mv2, 4, 1, Vaara: true).Lopputulos());
        Assert.Contains("SIELLÄ", T(Mv, 6, 1, Vaara: true).Teksti());
        Assert.NotEqual(Maalivahtikooditulos.Maali, T(Mv2, 4, 1).Lopputulos());
    }

    [Fact]
    public void Other_codes_give_a_penalty_shot_chance_on_red_one()
    {
        // PS gives a penalty shot only on red 1, otherwise F.
        Assert.Equal(Maalivahtikooditulos.PS, T(Mv2, 5, 1).Lopputulos());
        Assert.Equal(Maalivahtikooditulos.F, T(Mv2, 5, 2).Lopputulos());
    }
}
