using System.Linq;
using Yleisfunktiot;

// Builds the cards the rules read: every cell of a player's card holds the same code, and a
// goalie's row repeats the six codes given.
static class Apu
{
    public static Player Pelaaja(string Koodi, string Pelipaikka = "C")
    {
        var p = new Player();
        p.FirstName = "Matti";
        p.LastName = "Mallikas";
        p.Pelipaikka = Pelipaikka;
        p.Arvorivi = "3/4 A";
        string Rivi = string.Join(" ", Enumerable.Repeat(Koodi.PadRight(3), 6));
        p.Kortti = Enumerable.Repeat(Rivi, 11).ToArray();
        p.PassMat = new[] { Paikka.LW, Paikka.C, Paikka.RW, Paikka.LD, Paikka.RD, Paikka.C, Paikka.LW, Paikka.RD };
        p.MIN = 20;
        return p;
    }

    public static Joukkue Joukkue(string Lyhytnimi)
    {
        var j = new Joukkue();
        j.Lyhytnimi = Lyhytnimi;
        return j;
    }

    public static Goalie Maalivahti(string Rivi)
    {
        var g = new Goalie();
        g.FirstName = "Kalle";
        g.LastName = "Torjuja";
        g.Kortti = Enumerable.Repeat(Rivi, 11).ToArray();
        g.RBND = new[] { Paikka.LW, Paikka.C, Paikka.RW, Paikka.LD, Paikka.RD };
        g.ROLL = new[] { Paikka.LW, Paikka.C, Paikka.RW, Paikka.LD, Paikka.RD, Paikka.C };
        return g;
    }
}
