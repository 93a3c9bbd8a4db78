/*
 * Unit tests for the league data types: team lists loaded from files and looked up by short name
 * or nickname, the round-by-round schedule grid, standings and statistics sort orders, draft-pick
 * bookkeeping and the trade log. Each test builds its objects directly or through the Apu helpers
 * and checks them only through public members, so the expected values pin down the sort keys and
 * text formats the program relies on. The team tests assume the shipped files list six current
 * teams, with the former team LAH appended only to the all-time list.
 */
using System;
using System.Collections;
using System.Linq;
using Xunit;
using Yleisfunktiot;

public class JoukkueTests
{
    [Fact]
    public void Teams_come_from_the_shipped_files()
    {
        // Both lists come back as untyped collections, hence the Cast before counting and
        // indexing.
        var Nyt = Tiedostofunktiot.Joukkueet().Cast<Joukkue>().ToList();
        var Kaikki = Tiedostofunktiot.JoukkueetAllTime().Cast<Joukkue>().ToList();
        Assert.Equal(6, Nyt.Count);
        Assert.Equal("Helsinki Haukat", Nyt[0].ToString());
        // Distinct keeps first-seen order and Assert.Equal compares in order, so the first listed
        // team must belong to Itä.
        Assert.Equal(new[] { "Itä", "Länsi" }, Nyt.Select(j => j.Division()).Distinct());
        // The all-time list must begin with the same six teams in the same order, so Take(6) lines
        // up with the current list.
        Assert.Equal(Nyt.Select(j => j.Lyhytnimi), Kaikki.Take(6).Select(j => j.Lyhytnimi));
        Assert.Equal("LAH", Kaikki.Last().Lyhytnimi);
    }

    [Fact]
    public void Placeholder_and_total_row_are_numbered_past_the_teams()
    {
        // A parameterless Joukkue is the no-team placeholder, numbered 6 so it follows the six
        // current teams.
        var Ei = new Joukkue();
        Assert.Equal(6, Ei.Jarjestysluku());
        Assert.Equal("---", Ei.Lyhytnimi);
        // The placeholder's ToString keeps a trailing space, unlike Kaupunki() for the same state.
        Assert.Equal("Ei joukkuetta ", Ei.ToString());
        // Joukkue(true) builds the YHT total row, numbered 7 so it comes after the placeholder.
        var Yht = new Joukkue(true);
        Assert.Equal(7, Yht.Jarjestysluku());
        Assert.Equal("YHT", Yht.LyhytNimi());
    }

    [Fact]
    public void Short_name_and_nickname_look_teams_up()
    {
        var Tam = Apu.Joukkue("TAM");
        Assert.Equal("Tampere Tiikerit", Tam.ToString());
        Assert.Equal(1, Tam.Jarjestysluku());
        Assert.Equal("Tiikerit", Tam.KutsumaNimi());
        Assert.Equal("---", Apu.Joukkue("XYZ").Lyhytnimi);
        // Apu.Joukkue searches only the current list, so a former team's short name falls back to
        // the placeholder just as an unknown one does.
        Assert.Equal("---", Apu.Joukkue("LAH").Lyhytnimi); // former team: not in the current list
        var Vanha = new Joukkue();
        // The nickname lookup does reach the former team LAH, yet the order number stays 6, the
        // placeholder's value.
        Vanha.LyhytnimiPitkastaNimesta("Leijonat");
        Assert.Equal("LAH", Vanha.Lyhytnimi);
        Assert.Equal(6, Vanha.Jarjestysluku());
        // An unknown nickname leaves the object as the placeholder.
        Vanha.LyhytnimiPitkastaNimesta("Ei ole");
        Assert.Equal("Ei joukkuetta", Vanha.Kaupunki());
    }

    [Fact]
    public void Teams_sort_by_city_and_name()
    {
        // ArrayList.Sort needs Joukkue to compare itself; given out of order, the teams come back
        // by city and name.
        var Lista = new ArrayList { Apu.Joukkue("VAA"), Apu.Joukkue("HEL"), Apu.Joukkue("TUR") };
        Lista.Sort();
        Assert.Equal(new[] { "HEL", "TUR", "VAA" }, Lista.Cast<Joukkue>().Select(j => j.Lyhytnimi));
    }
}

public class SarjisTests
{
    [Fact]
    public void Schedule_holds_rounds_of_game_slots()
    {
        // Setting both counts sizes Kierrokset as an ArrayList of rounds, each an ArrayList of
        // game slots, here 2 rounds of 3.
        var s = new Sarjis();
        s.Kierroksia = 2;
        s.PelejaKierroksella = 3;
        Assert.Equal(3, ((ArrayList)s.Kierrokset[1]).Count);
        var o = new SarjisOttelu(Apu.Joukkue("HEL"), Apu.Joukkue("TAM"), 2);
        // Rounds are 1-based (round 2 is Kierrokset[1]) and the game fills an existing slot, index
        // 1 here, instead of being appended, so the count stays 3.
        s.LisaaOttelu(o, 2);
        var Kierros = (ArrayList)s.Kierrokset[1];
        Assert.Same(o, Kierros[1]);
        Assert.Equal(3, Kierros.Count);
        // A second game for the same slot replaces the first; the extra arguments give the score
        // 3-2 and the (OT) mark.
        s.LisaaOttelu(new SarjisOttelu(Apu.Joukkue("OUL"), Apu.Joukkue("TUR"), 2, 3, 2, true), 2);
        Assert.Equal("OUL-TUR 3-2 (OT)", Kierros[1].ToString());
        Assert.Equal(3, Kierros.Count);
        // Removing clears the slot back to null without shrinking the round.
        s.PoistaOttelu(2, 2);
        Assert.Null(Kierros[1]);
        Assert.Equal(3, Kierros.Count);
        // Lowering the counts trims the existing lists in place, so the Kierros reference sees the
        // shorter round and later rounds are dropped.
        s.PelejaKierroksella = 2;
        Assert.Equal(2, Kierros.Count);
        s.Kierroksia = 1;
        Assert.Single(s.Kierrokset);
        // The replaced game object is unchanged and, having no score, prints only the two short
        // names.
        Assert.Equal("HEL-TAM", o.ToString());
    }

    [Fact]
    public void Game_basics_print_by_game_type()
    {
        // The text depends on PelinTyyppi: "round. HOME - AWAY" by default, "round/game: HOME -
        // AWAY" for playoffs, and an empty string for CUP.
        var t = new OttelunPerusTiedot { KotiJoukkue = Apu.Joukkue("HEL"), VierasJoukkue = Apu.Joukkue("TAM"), Kierros = 5 };
        Assert.Equal("5. HEL - TAM", t.ToString());
        t.PelinTyyppi = Pelityyppi.Playoff;
        t.OsaOttelu = 3;
        Assert.Equal("5/3: HEL - TAM", t.ToString());
        t.PelinTyyppi = Pelityyppi.CUP;
        Assert.Equal("", t.ToString());
    }
}

public class SijoitusTests
{
    [Fact]
    public void Standings_order_by_percentage_then_goal_difference()
    {
        // Only win percentage and goal difference (goals for minus goals against) decide the
        // order; the third and fourth arguments do not, as the last assertion shows.
        var Lista = new ArrayList
        {
            new Sijoitusvertailu(new Joukkue(), 0.600m, 3, 0, 10, 8),
            new Sijoitusvertailu(new Joukkue(), 0.700m, 1, 0, 5, 9),
            new Sijoitusvertailu(new Joukkue(), 0.600m, 1, 0, 12, 8),
        };
        Lista.Sort();
        // The sort is ascending: the two 0.600 rows, with differences 10-8=2 and 12-8=4, come
        // first, smaller difference first, and the 0.700 row with 5-9=-4 is last.
        Assert.Equal(new[] { 2, 4, -4 }, Lista.Cast<Sijoitusvertailu>().Select(s => s.GF - s.GA));
        // Equal percentage and an equal difference of 0 compare as 0 even with different other
        // fields, and a null team is accepted.
        Assert.Equal(0, new Sijoitusvertailu(null, 1, 9, 9, 1, 1).CompareTo(new Sijoitusvertailu(null, 1, 0, 0, 2, 2)));
    }

    [Fact]
    public void Statistics_rows_sort_by_value_or_name_then_extras()
    {
        var Lista = new ArrayList
        {
            new TilastoOlio("b", 5m, 1m, 0m),
            new TilastoOlio("a", 5m, 0m, 2m),
            new TilastoOlio("c", 3m, 9m, 9m),
            new TilastoOlio("d", 5m, 0m, 1m),
        };
        Lista.Sort();
        // Lowest value first, so c (3) leads; the three rows with value 5 are ordered by the
        // second number, then the third: d (0,1), a (0,2), b (1,0); ToString gives the first
        // argument.
        Assert.Equal("cdab", string.Concat(Lista.Cast<TilastoOlio>().Select(t => t.ToString())));
        // When the second argument is a string, rows sort by that name instead: Aalto before
        // Virtanen, so y comes first.
        var Nimet = new ArrayList { new TilastoOlio("x", "Virtanen", 0m, 0m), new TilastoOlio("y", "Aalto", 0m, 0m) };
        Nimet.Sort();
        Assert.Equal("y", Nimet[0].ToString());
    }
}

public class VarausTests
{
    [Fact]
    public void Draft_picks_sort_into_draft_order_and_reject_duplicates()
    {
        var Liiga = new LiiganVaraukset();
        var Hel = new Varaus(2026, 1, Apu.Joukkue("HEL")) { Jarjestysluku = 2 };
        var Tam = new Varaus(2026, 1, Apu.Joukkue("TAM")) { Jarjestysluku = 1 };
        var Loppu = new Varaus(2026, 1, Apu.Joukkue("OUL")) { YlimaarainenLoppu = true };
        var Alku = new Varaus(2026, 1, Apu.Joukkue("TUR")) { YlimaarainenAlku = true, Jarjestysluku = 9 };
        // In the two-team form the first team is the original owner and the second holds the pick;
        // ToString shows the original team with round/year.
        var Toka = new Varaus(2026, 2, Apu.Joukkue("HEL"), Apu.Joukkue("TAM"));
        var Vanha = new Varaus(2025, 3, Apu.Joukkue("VAA"));
        foreach (var v in new[] { Toka, Loppu, Hel, Alku, Vanha, Tam })
            Liiga.LisaaVaraus(v);
        // Order is year, then round; within 2026 round 1 an extra pick at the start comes first
        // whatever its number (9), then numbered picks ascending, then an extra pick at the end,
        // then round 2.
        Assert.Equal(new[] { Vanha, Alku, Tam, Hel, Loppu, Toka }, Liiga.Varaukset.Cast<Varaus>());
        Assert.Equal("HEL 2/2026", Toka.ToString());
        var Kopio = new Varaus(2026, 1, Apu.Joukkue("HEL"), Apu.Joukkue("VAA")) { Jarjestysluku = 2 };
        // Same year, round, number and original team as Hel, though held by VAA, so it is rejected
        // and the list keeps its six picks.
        Assert.Throws<ArgumentException>(() => Liiga.LisaaVaraus(Kopio));
        Assert.Equal(6, Liiga.Varaukset.Count);
        // Same number: the original team's city and name decide.
        Assert.True(new Varaus(2026, 1, Apu.Joukkue("HEL")).CompareTo(new Varaus(2026, 1, Apu.Joukkue("TAM"))) < 0);
    }

    [Fact]
    public void Queries_by_year_round_owner_and_original_team()
    {
        var Liiga = new LiiganVaraukset();
        Liiga.LisaaVaraus(new Varaus(2026, 1, Apu.Joukkue("HEL")));
        Liiga.LisaaVaraus(new Varaus(2026, 2, Apu.Joukkue("HEL"), Apu.Joukkue("TAM")));
        Liiga.LisaaVaraus(new Varaus(2027, 1, Apu.Joukkue("TAM")));
        // The HEL pick of round 2 is held by TAM, so HEL holds one pick but is the original team
        // of two, and TAM holds two: its own 2027 pick and that round-2 pick.
        Assert.Equal(2, Liiga.VuodenVaraukset(2026).Count);
        Assert.Single(Liiga.KierroksenVaraukset(2026, 2));
        Assert.Single(Liiga.JoukkueenVaraukset(Apu.Joukkue("HEL")));
        Assert.Equal(2, Liiga.AlkuperaisenJoukkueenVaraukset(Apu.Joukkue("HEL")).Count);
        Assert.Equal(2, Liiga.JoukkueenVaraukset(Apu.Joukkue("TAM")).Count);
        Assert.Single(Liiga.JoukkueenVaraukset(Apu.Joukkue("TAM"), 2027));
        // TAM is the original team only of its 2027 pick, so filtering by 2026 leaves nothing.
        Assert.Empty(Liiga.AlkuperaisenJoukkueenVaraukset(Apu.Joukkue("TAM"), 2026));
        Assert.Single(Liiga.JoukkueenVaraukset(Apu.Joukkue("TAM"), 2026, 2));
        Assert.Single(Liiga.AlkuperaisenJoukkueenVaraukset(Apu.Joukkue("HEL"), 2026, 2));
        Assert.Empty(Liiga.VuodenVaraukset(2030));
    }
}

public class KauppaTests
{
    [Fact]
    public void Trades_are_logged_in_date_order_and_printed()
    {
        var Kaupat = new LiiganKaupat();
        var Pelaaja = Apu.Pelaaja("P");
        var Mv = Apu.Maalivahti("F F F F F F");
        var Myohempi = new DateTime(2026, 3, 1);
        var Aiempi = new DateTime(2026, 1, 15);
        // Overloads take Joukkue objects or team names, with six lists of items and the date; the
        // trades are added out of date order on purpose.
        Kaupat.UusiKauppa(Apu.Joukkue("HEL"), Apu.Joukkue("TAM"), new ArrayList { Pelaaja }, new ArrayList(), new ArrayList(), new ArrayList { Mv },
            new ArrayList(), new ArrayList { new Varaus(2026, 1, Apu.Joukkue("HEL")) }, Myohempi);
        Kaupat.UusiKauppa("Oulu Karhut", "Turku Tähdet", new ArrayList { "A B" }, new ArrayList { "C D" }, new ArrayList(), new ArrayList(),
            new ArrayList(), new ArrayList(), Aiempi);
        Kaupat.UusiKauppa("Oulu Karhut", "Turku Tähdet", new ArrayList(), new ArrayList(), new ArrayList(), new ArrayList(),
            new ArrayList(), new ArrayList(), new DateTime(2025, 3, 2));
        // The log is kept in date order, so the 2025 trade added last comes first.
        Assert.Equal(new[] { 2025, 2026, 2026 }, Kaupat.Kaupat.Cast<Kauppa>().Select(k => k.Paivamaara.Year));
        Assert.Equal(2, Kaupat.KaupatVuodelta(2026).Count);
        var Maaliskuu = Kaupat.KaupatKuukaudelta(2026, 3);
        Assert.Single(Maaliskuu);
        // In this trade the player in the first list goes to HEL, while the goalie in the fourth
        // list and the pick in the sixth go to TAM; the text is the short date, then one "To
        // team:" line per side with its items joined by commas.
        Assert.Equal(Myohempi.ToShortDateString() + Environment.NewLine + "To Helsinki Haukat: Matti Mallikas" + Environment.NewLine
            + "To Tampere Tiikerit: Kalle Torjuja, HEL 1/2026", Maaliskuu[0].ToString());
        Assert.Empty(Kaupat.KaupatKuukaudelta(2025, 1));
    }
}
