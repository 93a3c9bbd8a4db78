/*
 * Tests the playoff bracket: Playoffs holds PlayoffKierros rounds, each holding PlayoffSarja
 * series whose Ottelut array holds the games. Series and games are routed by their round number,
 * and missing rounds are created on the way. A duplicate pairing or a series for the wrong round
 * raises a dialog, which Vastaaja answers with the given button while recording its title. The
 * bracket is checked to survive an XmlSerializer round trip without the teams' full names in the
 * XML.
 */
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using Xunit;
using Yleisfunktiot;

public class PlayoffsTests
{
    static readonly Joukkue Hel = Apu.Joukkue("HEL"), Tam = Apu.Joukkue("TAM"), Oul = Apu.Joukkue("OUL"), Tur = Apu.Joukkue("TUR");

    [Fact]
    public void Bracket_routes_series_and_games_by_round_and_adds_missing_rounds()
    {
        var p = new Playoffs(2026);
        // The last argument is the wins needed; the series starts with 2 * 4 - 1 = 7 game slots.
        p.LisaaSarja(new PlayoffSarja(Hel, Tam, 1, 4));
        Assert.Equal(1, p.Kierroksia);
        // A round-3 series makes rounds 1 to 3 exist, the skipped round 2 left empty.
        p.LisaaSarja(new PlayoffSarja(Oul, Tur, 3, 2));
        Assert.Equal(new[] { 1, 2, 3 }, p.Kierrokset.Select(k => k.Kierros));
        Assert.Empty(p.Kierrokset[1].Sarjat);
        Assert.Equal(3, p.Kierroksia);

        // Round 1, game 3, score 2-5 in overtime; it lands in slot index 2, while a game matching
        // no series in its round is dropped.
        p.LisaaOttelu(new PlayoffOttelu(Tam, Hel, 1, 3, 2, 5, true));
        p.LisaaOttelu(new PlayoffOttelu(Oul, Tur, 1, 1, 9, 0, false)); // no round-1 series of these teams
        var Sarja = p.Kierrokset[0].Sarjat[0];
        Assert.Equal(7, Sarja.Ottelut.Length);
        Assert.Equal("TAM-HEL 2-5 (OT)", Sarja.Ottelut[2].ToString());
        Assert.Equal("HEL-TAM", Sarja.Ottelut[0].ToString());
        Assert.Equal("OUL-TUR", p.Kierrokset[2].Sarjat[0].Ottelut[0].ToString());

        p.PoistaSarja(Sarja);
        Assert.Empty(p.Kierrokset[0].Sarjat);
    }

    [Fact]
    public void Series_counts_wins_when_games_are_set_and_names_winner_and_loser()
    {
        var s = new PlayoffSarja(Hel, Tam, 1, 2);
        // With two wins needed there are three slots, and home ice alternates starting with the
        // first team.
        Assert.Equal(new[] { "HEL-TAM", "TAM-HEL", "HEL-TAM" }, s.Ottelut.Select(o => o.ToString()));
        s.Ottelut = new[] { new PlayoffOttelu(Hel, Tam, 1, 1, 1, 3, false), new PlayoffOttelu(Tam, Hel, 1, 2, 2, 3, false) };
        // Round, teams, then wins: TAM won game 1 3-1 and HEL game 2 3-2, so 1 - 1.
        Assert.Equal("1 HEL - TAM 1 - 1", s.ToString());
        Assert.False(s.SarjaOhi);
        // With TAM winning game 2 4-3 it reaches the two wins needed, so the series is over.
        s.Ottelut = new[] { new PlayoffOttelu(Hel, Tam, 1, 1, 1, 3, false), new PlayoffOttelu(Tam, Hel, 1, 2, 4, 3, false) };
        Assert.Equal(2, s.ToisenJoukkueenVoitot);
        Assert.True(s.SarjaOhi);
        Assert.Same(Tam, s.Voittaja);
        Assert.Same(Hel, s.Haviaja);
        // Adding game 4 to a two-game array grows it to four slots, with game 3 filled in.
        s.LisaaOttelu(new PlayoffOttelu(Hel, Tam, 1, 4, 1, 0, false));
        Assert.Equal(new[] { 1, 2, 3, 4 }, s.Ottelut.Select(o => o.OsaOttelu));
    }

    [Fact]
    public void Duplicate_series_asks_OK_replaces_and_Cancel_keeps()
    {
        var Vanha = new PlayoffSarja(Hel, Tam, 1, 4);
        var Uusi = new PlayoffSarja(Hel, Tam, 1, 2);
        var k = new PlayoffKierros(1, new[] { Vanha });
        // Cancel keeps the old series, while OK replaces it.
        Vastaaja.Vastaa("Peruuta", () => k.LisaaSarja(Uusi));
        Assert.Equal("Sarja on jo", Vastaaja.Otsikko);
        Assert.Same(Vanha, k.Sarjat.Single());
        Vastaaja.Vastaa("OK", () => k.LisaaSarja(Uusi));
        Assert.Same(Uusi, k.Sarjat.Single());
    }

    [Fact]
    public void Series_of_another_round_shows_the_error_and_is_not_added()
    {
        var k = new PlayoffKierros(2, new PlayoffSarja[0]);
        // A round-1 series offered to round 2 shows the error and is not added.
        Vastaaja.Vastaa("OK", () => k.LisaaSarja(new PlayoffSarja(Hel, Tam, 1, 4)));
        Assert.Equal("Kierros ei täsmää", Vastaaja.Otsikko);
        Assert.Empty(k.Sarjat);
    }

    [Fact]
    public void Bracket_survives_an_XML_save_and_load_with_teams_looked_up_again()
    {
        var p = new Playoffs(2027);
        var s = new PlayoffSarja(Hel, Tam, 1, 2);
        s.Ottelut = new[] { new PlayoffOttelu(Hel, Tam, 1, 1, 3, 2, false), new PlayoffOttelu(Tam, Hel, 1, 2, 1, 4, true) };
        p.LisaaKierros(new PlayoffKierros(1, new[] { s }));
        var x = new XmlSerializer(typeof(Playoffs));
        var w = new StringWriter();
        x.Serialize(w, p);
        // The XML carries no full team name, so the teams are looked up again on load.
        Assert.DoesNotContain("Haukat", w.ToString());

        var q = (Playoffs)x.Deserialize(new StringReader(w.ToString()));
        Assert.Equal(2027, q.Vuosi);
        var t = q.Kierrokset.Single().Sarjat.Single();
        // HEL won game 1 3-2 and game 2 4-1 in overtime, so the reloaded series reads 2 - 0.
        Assert.Equal("1 HEL - TAM 2 - 0", t.ToString());
        Assert.Equal("Helsinki Haukat", t.Voittaja.ToString());
        Assert.Equal("Tampere Tiikerit", t.Haviaja.ToString());
        Assert.Equal("TAM-HEL 1-4 (OT)", t.Ottelut[1].ToString());
        Assert.True(q.Kierrokset[0].KierrosOhi);
        Assert.True(q.Pelattu);
    }
}
