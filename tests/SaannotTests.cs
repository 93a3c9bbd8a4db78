/*
 * Pins the dice-rule classes by building each one from fixed dice and asserting the outcome enum
 * it picks and the wording of its text. Clearing, Loukkaantumistarkistus and Penakoodit receive
 * dice arrays ordered blue, white total, red. No randomness is involved, so each test reads as a
 * table of die combinations and their expected results.
 */
using Xunit;
using Yleisfunktiot;

public class ClearingTests
{
    /// <summary>
    /// Builds a Clearing from dice ordered blue, white, red. The defaults put the play at LD with
    /// five skaters a side and no screen, so each test spells out only what it varies.
    /// </summary>
    static Clearing C(int Sininen, int Valkoiset, int Punainen, int Arvo, bool S = false, Paikka Paikka = Paikka.LD, int Oma = 5, int Vas = 5)
    {
        return new Clearing(new[] { Sininen, Valkoiset, Punainen }, Arvo, S, Paikka, Oma, Vas);
    }

    [Fact]
    public void Defence_clears_within_its_code()
    {
        // For value 6 the expected text shows code 3-12 and echoes the dice as blue-white(red),
        // here 3-12(6).
        var c = C(3, 12, 6, 6);
        Assert.Equal(Siivous.Siivoaa, c.Siivoustulos());
        Assert.Contains("-> Siivouskoodi 3-12, Nopat 3-12(6)", c.Teksti());
        Assert.EndsWith("Pakit siivoavat", c.Teksti());
        Assert.Equal(Siivous.EiSiivoa, C(4, 2, 1, 6).Siivoustulos());
        // With value 5, blue 3 and white 7, raising red from 3 to 4 flips clearing to not
        // clearing, so red takes part in the check.
        Assert.Equal(Siivous.Siivoaa, C(3, 7, 3, 5).Siivoustulos());
        Assert.Equal(Siivous.EiSiivoa, C(3, 7, 4, 5).Siivoustulos());
        Assert.Equal(Siivous.Siivoaa, C(1, 3, 6, 0).Siivoustulos());
    }

    [Fact]
    public void Screen_lowers_the_value_and_an_empty_place_gives_a_faceoff()
    {
        // The screen flag lowers value 6 to 5, as the text shows, and these dice then fail to
        // clear.
        var Maski = C(3, 8, 1, 6, S: true);
        Assert.Contains("Maskimies -> Jää 5", Maski.Teksti());
        Assert.Equal(Siivous.EiSiivoa, Maski.Siivoustulos());
        // At C, either side dropping to four skaters yields a faceoff, and so does RW with three
        // of one's own. LD with three opponents gives no clearance instead, so both the place and
        // which side is short matter.
        Assert.Equal(Siivous.Aloitus, C(1, 2, 1, 6, Paikka: Paikka.C, Oma: 4).Siivoustulos());
        Assert.Equal(Siivous.Aloitus, C(6, 2, 1, 6, Paikka: Paikka.C, Vas: 4).Siivoustulos());
        Assert.Equal(Siivous.Aloitus, C(1, 2, 1, 6, Paikka: Paikka.RW, Oma: 3).Siivoustulos());
        Assert.Equal(Siivous.EiSiivoa, C(6, 2, 1, 6, Paikka: Paikka.LD, Vas: 3).Siivoustulos());
    }
}

public class LoukkaantumistarkistusTests
{
    [Fact]
    public void Posts_against_blue_die_decide_the_injury_and_whites_its_kind()
    {
        // Ei and Yksi differ only in the first argument, 4 against 3. With 7 and 2 as the other
        // two, that single step turns no injury into a one-unit injury.
        var Ei = new Loukkaantumistarkistus(4, 7, 2);
        Assert.Equal(Loukkaantumistulos.Ei, Ei.Tulos());
        Assert.EndsWith("-> Ei loukkaannu", Ei.Teksti());
        var Yksi = new Loukkaantumistarkistus(3, 7, 2);
        Assert.Equal(Loukkaantumistulos.Yksi, Yksi.Tulos());
        Assert.EndsWith("-1 eli syöttöihin ja N-vetoihin -1", Yksi.Teksti());
        Assert.Equal(Loukkaantumistulos.Era, new Loukkaantumistarkistus(1, 12, 0).Tulos());
        Assert.Equal(Loukkaantumistulos.Kaksi, new Loukkaantumistarkistus(1, 4, 0).Tulos());
        Assert.Equal(Loukkaantumistulos.Peli, new Loukkaantumistarkistus(2, 2, 1).Tulos());
        Assert.Equal(Loukkaantumistulos.Kolme, new Loukkaantumistarkistus(1, 10, 3).Tulos());
        Assert.Equal(Loukkaantumistulos.Peli, new Loukkaantumistarkistus(4, 9, 3).Tulos());
        Assert.Equal(Loukkaantumistulos.Kaksi, new Loukkaantumistarkistus(1, 7, 4).Tulos());
        Assert.Equal(Loukkaantumistulos.Peli, new Loukkaantumistarkistus(6, 4, 5).Tulos());
        // Uses the same arguments as the line above, so the game-long result is paired with the
        // ending of its text.
        Assert.EndsWith("G eli loukkaantunut loppupelin ajan!", new Loukkaantumistarkistus(6, 4, 5).Teksti());
        Assert.Equal(Loukkaantumistulos.Kolme, new Loukkaantumistarkistus(6, 6, 7).Tulos());
    }
}

public class PenakooditTests
{
    /// <summary>
    /// Red is fixed at 1 and MA defaults to 10, so the fight tests vary only blue, white total and,
    /// at a boundary, MA.
    /// </summary>
    static Penakoodit Tappelu(int Sininen, int Valkoiset, int MA = 10)
    {
        return new Penakoodit(new[] { Sininen, Valkoiset, 1 }, MA);
    }

    [Fact]
    public void Fight_table_by_white_dice_and_MA()
    {
        Assert.Equal(Pena.ExtraC, Tappelu(1, 2).Penatyyppi());
        // White 3 splits at MA 20/21 and white 12 at MA 10/11; both sides of each boundary are
        // checked.
        Assert.StartsWith("B ja MA yli 20", Tappelu(1, 3, 21).Teksti());
        Assert.StartsWith("B ja MA 20 tai alle", Tappelu(1, 3, 20).Teksti());
        Assert.Equal(Pena.ExtraG, Tappelu(1, 4).Penatyyppi());
        // White 11 gives ExtraG with blue 2 but ExtraA with blue 1, so blue also selects the row.
        Assert.Equal(Pena.ExtraG, Tappelu(2, 11).Penatyyppi());
        Assert.Equal(Pena.ExtraA, Tappelu(1, 11).Penatyyppi());
        Assert.Equal(Pena.ExtraH, Tappelu(1, 5).Penatyyppi());
        Assert.Equal(Pena.ExtraE, Tappelu(1, 6).Penatyyppi());
        Assert.Equal(Pena.ExtraD, Tappelu(1, 7).Penatyyppi());
        Assert.Equal(Pena.ExtraF, Tappelu(1, 8).Penatyyppi());
        Assert.StartsWith("F -> ", Tappelu(1, 8).Teksti());
        Assert.Equal(Pena.ExtraI, Tappelu(1, 9).Penatyyppi());
        Assert.StartsWith("I -> ", Tappelu(1, 9).Teksti());
        Assert.StartsWith("A ja MA yli 10", Tappelu(1, 12, 11).Teksti());
        Assert.StartsWith("A ja MA 10 tai alle", Tappelu(1, 12, 10).Teksti());
    }

    /// <summary>
    /// Eleven two-character OE codes, shared by the player and goalie tests below.
    /// </summary>
    static readonly string[] OE = { "-D", "AB", "CM", "FG", "#-", "MM", "--", "--", "--", "--", "--" };

    static Penakoodit Pelaajalle(int Sininen, int Valkoiset, int Punainen)
    {
        // The helper player's OE table is replaced, so the expected types depend only on this
        // table and the dice.
        var p = Apu.Pelaaja("P");
        p.OE = OE;
        return new Penakoodit(p, new[] { Sininen, Valkoiset, Punainen });
    }

    [Fact]
    public void Player_OE_codes_by_blue_die_column()
    {
        // With white 2 and red 3, blue 1 and 2 give a transferred result while blue 3 and 4 do
        // not.
        var Siirretty = Pelaajalle(1, 2, 3);
        Assert.Equal(Pena.Kakkonen, Siirretty.Penatyyppi());
        Assert.True(Siirretty.Siirretty());
        Assert.False(Pelaajalle(3, 2, 3).Siirretty());
        Assert.Equal(Pena.D, Pelaajalle(2, 2, 3).Penatyyppi());
        Assert.True(Pelaajalle(2, 2, 3).Siirretty());
        Assert.False(Pelaajalle(4, 2, 3).Siirretty());
        Assert.Equal(Pena.A, Pelaajalle(1, 3, 3).Penatyyppi());
        Assert.Equal(Pena.B, Pelaajalle(2, 3, 3).Penatyyppi());
        Assert.Equal(Pena.C1, Pelaajalle(1, 4, 4).Penatyyppi());
        Assert.Equal(Pena.C2, Pelaajalle(1, 4, 5).Penatyyppi());
        Assert.Equal(Pena.F, Pelaajalle(1, 5, 1).Penatyyppi());
        Assert.Equal(Pena.G, Pelaajalle(2, 5, 1).Penatyyppi());
        Assert.Equal(Pena.Extraheitto, Pelaajalle(1, 6, 1).Penatyyppi());
    }

    [Fact]
    public void Misconduct_and_delay_branches_of_M()
    {
        // With red 3 the M result is a misconduct and is not transferred. Blue 2, white 7, red 6
        // gives no game penalty and is transferred instead.
        var M = Pelaajalle(3, 7, 3);
        Assert.Equal(Pena.M, M.Penatyyppi());
        Assert.True(M.Misconduct());
        Assert.False(M.Siirretty());
        var EiPeli = Pelaajalle(2, 7, 6);
        Assert.False(EiPeli.Misconduct());
        Assert.True(EiPeli.Siirretty());
        Assert.Contains("Punainen noppa 6 -> Ei pelirangaistusta", EiPeli.Teksti());
    }

    [Fact]
    public void Goalie_OE_codes()
    {
        // A goalie takes the same OE table, showing that Penakoodit accepts a goalie as well as a
        // player.
        var g = Apu.Maalivahti("F F F F F F");
        g.OE = OE;
        Assert.Equal(Pena.B, new Penakoodit(g, new[] { 4, 3, 1 }).Penatyyppi());
        Assert.True(new Penakoodit(g, new[] { 5, 7, 1 }).Misconduct());
    }
}
