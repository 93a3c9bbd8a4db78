/*
 * Tests Aloitus, which is built from a column and row die pair, AA and A flags for home and away,
 * and the skater count on each side. From these it gives the faceoff place, whether the home team
 * takes it, whether the faceoff is redrawn, and a text. The trailing comments give the row code
 * each die pair reads, such as "LW-H   ". The tests then check how each kind of code settles the
 * taker: AA, A, PP, or an empty place. The helper A defaults to no flags and five skaters a side,
 * so each case names only what differs.
 */
using Xunit;
using Yleisfunktiot;

public class AloitusTests
{
    /// <summary>
    /// The arguments run in constructor order: the dice array, AA home, AA away, A home, A away,
    /// then the home and away skater counts.
    /// </summary>
    static Aloitus A(int Sarake, int Rivi, bool AAH = false, bool AAV = false, bool AH = false, bool AV = false, int PlkmH = 5, int PlkmV = 5)
    {
        return new Aloitus(new[] { Sarake, Rivi }, AAH, AAV, AH, AV, PlkmH, PlkmV);
    }

    [Fact]
    public void Faceoff_from_the_dice_reads_place_taker_and_text()
    {
        // With no tie-break in the code, Teksti returns the row code exactly and the "-H" suffix
        // gives the faceoff to the home team.
        var a = A(2, 2); // "LW-H   "
        Assert.Equal(Paikka.LW, a.Pelipaikka());
        Assert.True(a.Koti());
        Assert.False(a.Uusiksi());
        Assert.Equal("LW-H   ", a.Teksti());
    }

    [Fact]
    public void AA_branch_gives_the_faceoff_to_the_team_with_AA()
    {
        var Ei = A(1, 4); // "LD-H AA"
        Assert.Equal(Paikka.LD, Ei.Pelipaikka());
        Assert.True(Ei.Koti());
        Assert.EndsWith("Ei AA:ta -> LD-H", Ei.Teksti());

        // AA on the away side alone moves the faceoff to the away team, and the place suffix in
        // the text flips to "-V".
        var Vieras = A(1, 4, AAV: true);
        Assert.False(Vieras.Koti());
        Assert.EndsWith("Vierasjoukkueella AA -> LD-V", Vieras.Teksti());

        // When both teams have AA, the faceoff stays with the side the row names, here the home
        // team.
        var Molemmat = A(1, 4, AAH: true, AAV: true);
        Assert.True(Molemmat.Koti());
        Assert.Contains("Molemmilla AA", Molemmat.Teksti());

        // A plain A does not count on an AA row.
        Assert.True(A(1, 4, AV: true).Koti());
    }

    [Fact]
    public void A_branch_counts_both_A_and_AA()
    {
        // The row names the away team, so with no flags the away team wins; an A or an AA at home
        // is enough to flip it.
        var Koti = A(3, 2); // "RW-V A "
        Assert.False(Koti.Koti());
        Assert.True(A(3, 2, AH: true).Koti());
        Assert.True(A(3, 2, AAH: true).Koti());
        Assert.Contains("Kotijoukkueella A -> RW-H", A(3, 2, AAH: true).Teksti());
        // A home A against an away AA counts as both teams having A.
        Assert.Contains("Molemmilla A", A(3, 2, AH: true, AAV: true).Teksti());
    }

    [Fact]
    public void PP_branch_gives_the_faceoff_to_the_team_with_more_players()
    {
        // At five against five the PP code leaves the faceoff with the side the row names.
        Assert.True(A(1, 6).Koti()); // "LW-H PP"
        Assert.Contains("Tasakentät -> LW-H", A(1, 6).Teksti());
        var Vieras = A(1, 6, PlkmH: 4, PlkmV: 5);
        Assert.False(Vieras.Koti());
        Assert.Contains("Vierasjoukkue ylivoimalla -> LW-V", Vieras.Teksti());
        // This row names the away team, yet home's extra skater gives home the faceoff.
        Assert.True(A(6, 6, PlkmH: 5, PlkmV: 4).Koti()); // "RW-V PP"
    }

    [Fact]
    public void Empty_place_redraws_the_faceoff()
    {
        // Three skaters leave LW and RW empty, four leave C empty, for the team taking it.
        var LW = A(2, 2, PlkmH: 3);
        Assert.True(LW.Uusiksi());
        Assert.EndsWith("Tyhjä paikka -> Uusi aloitus", LW.Teksti());
        // The same three-skater count on the side not taking the faceoff leaves the place filled,
        // so no redraw.
        Assert.False(A(2, 2, PlkmV: 3).Uusiksi());
        Assert.True(A(1, 5, PlkmV: 4).Uusiksi()); // " C-V   "
        Assert.False(A(1, 5, PlkmH: 4).Uusiksi());
    }
}
