/*
 * Tests the display text and sort order of the name-bearing types: person records shown as "Last,
 * First", managers as "First Last (Nick)", player names carrying lists of matching and
 * non-matching variants, name-mapping records and big-screen player rows. Jarjestys sorts a list
 * through each type's own comparison and returns the display strings, so its result shows both the
 * format and the order.
 */
using System.Collections;
using System.Linq;
using Xunit;
using Yleisfunktiot;

public class NimiTests
{
    static string[] Jarjestys(ArrayList Lista)
    {
        Lista.Sort();
        return Lista.Cast<object>().Select(o => o.ToString()).ToArray();
    }

    [Fact]
    public void Person_records_show_Last_First_and_sort_by_it()
    {
        var m = new AHFmokke { FirstName = "Ann" };
        // With LastName unset, Name() gives just the separator and the first name.
        Assert.Equal(", Ann", m.Name());
        m.LastName = "Smith";
        Assert.Equal("Smith, Ann", m.ToString());
        Assert.Equal(new[] { "Adams, Bob", "Smith, Ann" }, Jarjestys(new ArrayList { m, new AHFmokke { LastName = "Adams", FirstName = "Bob" } }));
        var p = new AHFpelaaja { LastName = "Smith", FirstName = "Ann" };
        Assert.Equal(new[] { "Adams, Bob", "Smith, Ann" }, Jarjestys(new ArrayList { p, new AHFpelaaja { FirstName = "Bob", LastName = "Adams" } }));
    }

    [Fact]
    public void Managers_show_first_last_and_nick()
    {
        var m = new Manageri { FirstName = "Ann", LastName = "Smith", Nick = "Ace" };
        Assert.Equal("Ann Smith (Ace)", m.ToString());
        // Ann Smith sorts before Bob Adams, so managers are not ordered by last name first.
        Assert.Equal(new[] { "Ann Smith (Ace)", "Bob Adams" }, Jarjestys(new ArrayList { new Manageri { FirstName = "Bob", LastName = "Adams" }, m }));
        // ManageriFile adds " (Nick)" only once Nick is set, and Nimi() always leaves it out.
        var f = new ManageriFile { EtuNimi = "Ann", SukuNimi = "Smith" };
        Assert.Equal("Ann Smith", f.ToString());
        f.Nick = "Ace";
        Assert.Equal("Ann Smith (Ace)", f.ToString());
        Assert.Equal("Ann Smith", f.Nimi());
    }

    [Fact]
    public void Name_with_matches_keeps_its_lists_and_sorts_among_its_own_kind()
    {
        // PelaajaNimi prints last name then first name with no comma.
        Assert.Equal("Smith Ann", new PelaajaNimi("Ann", "Smith").ToString());
        var n = new PelaajaNimiVastaavuuksin("Ann", "Smith");
        n.LisaaVastaavaNimi("Anne", "Smith");
        n.LisaaVastaavaNimi("A.", "Smith");
        n.LisaaEiVastaavaNimi("Ann", "Smyth");
        // Matching and non-matching variants are kept in separate lists, indexed from 0 in the
        // order added.
        Assert.Equal(2, n.VastaavatLKM());
        Assert.Equal(1, n.EiVastaavatLKM());
        Assert.Equal("Smith A.", n.Vastaava(1).ToString());
        Assert.Equal("Smyth Ann", n.EiVastaava(0).ToString());
        var Lista = new ArrayList { n, new PelaajaNimiVastaavuuksin("Bob", "Adams") };
        Lista.Sort();
        // Among objects of this type Adams sorts before Smith, so n moves to index 1.
        Assert.Same(n, Lista[1]);
    }

    [Fact]
    public void Mapping_record_keeps_its_name_when_a_position_is_set_and_sorts()
    {
        // Setting Pelipaikka in the initialiser leaves the name fields intact.
        var v = new VastaavuusTiedosto { LastName = "Smith", FirstName = "Ann", VastFirstName = "Anne", Pelipaikka = "LW" };
        Assert.Equal("Smith, Ann", v.Name());
        Assert.Equal("LW", v.Pelipaikka);
        var Lista = new ArrayList { v, new VastaavuusTiedosto { LastName = "Adams", FirstName = "Bob", Pelipaikka = "D" } };
        Lista.Sort();
        Assert.Equal(new[] { "Adams, Bob", "Smith, Ann" }, Lista.Cast<VastaavuusTiedosto>().Select(x => x.Name()));
    }

    [Fact]
    public void Big_screen_row_shows_times_and_player_and_sorts_by_name()
    {
        var p = Apu.Pelaaja("P", "LW");
        var Iso = new PelaajaIsoNaytto(p);
        // The row shows ice time and bench time, then the player's own text with position.
        Assert.Equal("20:00/2:00 Mallikas, Matti (LW)", Iso.ToString());
        var Toinen = new Player { LastName = "Aalto", FirstName = "Aki" };
        var Lista = new ArrayList { Iso, new PelaajaIsoNaytto(Toinen) };
        Lista.Sort();
        // Rows sort by the wrapped player's name, so Aalto comes first.
        Assert.Same(Toinen, ((PelaajaIsoNaytto)Lista[0]).Pelaaja);
    }
}
