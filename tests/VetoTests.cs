/*
 * Builds Veto shots for one player whose four codes all differ, so the text shows which code the
 * situation chose. The tests then check danger, blocking by blockers under each opposing tactic,
 * and empty-net outcomes.
 */
using Xunit;
using Yleisfunktiot;

public class VetoTests
{
    static Veto V(int Sininen, int Valkoiset, int Punainen, int B = 0, int PlkmOma = 5, int PlkmVas = 5, Paikka Paikka = Paikka.C,
        bool KuudesVas = false, Taktiikka TaktiikkaVas = Taktiikka.Normal)
    {
        // The codes all differ, so "Koodi" in the text names the one used: N at even strength, P
        // on the power play, D when placed on defence, S when shorthanded.
        var p = Apu.Pelaaja("P");
        p.Nkoodi = "3 7";
        p.Pkoodi = "4 12";
        p.Dkoodi = "2 5";
        p.Skoodi = "1 3";
        return new Veto(Paikka, p, PlkmOma, PlkmVas, new[] { Sininen, Valkoiset, Punainen }, false, B, false, KuudesVas, false, Taktiikka.Normal, TaktiikkaVas);
    }

    [Fact]
    public void Shot_is_dangerous_when_the_dice_are_within_the_code()
    {
        var v = V(2, 9, 4);
        Assert.True(v.Vaara());
        Assert.False(v.Blokattu());
        Assert.Equal(Pelitapahtuma.Vaarallinen, v.Lopputulos());
        Assert.Contains("Koodi 3 7", v.Teksti());
        Assert.Equal(Pelitapahtuma.Hiljainen, V(4, 5, 1).Lopputulos());
    }

    [Fact]
    public void Code_follows_manpower_and_position()
    {
        Assert.True(V(4, 5, 1, PlkmVas: 4).Vaara());                 // power play 4 12
        Assert.Contains("Koodi 2 5", V(4, 5, 1, Paikka: Paikka.LD).Teksti()); // forward on defence
        Assert.Contains("Koodi 1 3", V(4, 5, 1, PlkmOma: 4).Teksti());
    }

    [Fact]
    public void Blockers_stop_or_mask_the_shot()
    {
        // With one blocker, dice 2,3,3 are blocked and the puck goes to RW. 4,3,2 becomes a masked
        // but dangerous shot, and 2,4,3 is not blocked.
        var Blokki = V(2, 3, 3, B: 1);
        Assert.True(Blokki.Blokattu());
        Assert.False(Blokki.Vaara());
        Assert.Equal(Pelitapahtuma.Menetys, Blokki.Lopputulos());
        Assert.Equal(Paikka.RW, Blokki.Tarkennuspaikka());
        var Maski = V(4, 3, 2, B: 1);
        Assert.Contains("Maskiveto, Nopat 3-3(2)", Maski.Teksti());
        Assert.True(Maski.Vaara());
        Assert.False(V(2, 4, 3, B: 1).Blokattu());
    }

    [Fact]
    public void Opponent_tactics_decide_how_many_blockers_stay()
    {
        // Four blockers with white 2 block under Pressure and Normal but not Checking1. With white
        // 9, Checking1 blocks at four or five, and white 8 with six blockers blocks under
        // Checking2 but not Pressure.
        Assert.True(V(2, 2, 3, B: 4, TaktiikkaVas: Taktiikka.Pressure).Blokattu());
        Assert.True(V(2, 2, 3, B: 4, TaktiikkaVas: Taktiikka.Normal).Blokattu());
        Assert.False(V(2, 2, 3, B: 4, TaktiikkaVas: Taktiikka.Checking1).Blokattu());
        Assert.True(V(2, 9, 3, B: 4, TaktiikkaVas: Taktiikka.Checking1).Blokattu());
        Assert.True(V(2, 9, 3, B: 5, TaktiikkaVas: Taktiikka.Checking1).Blokattu());
        Assert.True(V(2, 8, 3, B: 6, TaktiikkaVas: Taktiikka.Checking2).Blokattu());
        Assert.False(V(2, 8, 3, B: 6, TaktiikkaVas: Taktiikka.Pressure).Blokattu());
    }

    [Fact]
    public void Empty_net_shots()
    {
        // The empty-net code is 4-12 at even strength and 2-12 when one's own side has four.
        var Maali = V(3, 12, 6, KuudesVas: true);
        Assert.Equal(Pelitapahtuma.Maali, Maali.Lopputulos());
        Assert.Contains("tyhjään maaliin: 4-12", Maali.Teksti());
        Assert.Equal(Pelitapahtuma.Pitka, V(5, 2, 1, KuudesVas: true).Lopputulos());
        var Alivoima = V(3, 2, 1, PlkmOma: 4, KuudesVas: true);
        Assert.Contains("alivoimalla tyhjään maaliin: 2-12", Alivoima.Teksti());
        Assert.Equal(Pelitapahtuma.Menetys, Alivoima.Lopputulos());
    }
}
