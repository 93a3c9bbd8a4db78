/*
 * Round-trips save objects through BinaryFormatter and checks that values nested several levels
 * deep come back, including texts derived from them. Kierratys is the shared
 * serialize-then-deserialize helper. The grid test checks which DataGridView parts
 * PeluutusTaulukonObjekti copies and which lists it holds by reference.
 */
using System;
using System.Collections;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using Xunit;
using Yleisfunktiot;

public class TallennusTests
{
    // Mono's System.Random is not [Serializable] (.NET Framework's is): the test alone hands the
    // formatter a surrogate that saves nothing and restores a fresh Random.
    class RandomSijainen : ISerializationSurrogate
    {
        public void GetObjectData(object obj, SerializationInfo info, StreamingContext context) { }
        public object SetObjectData(object obj, SerializationInfo info, StreamingContext context, ISurrogateSelector selector) { return new Random(); }
    }

    /// <summary>
    /// Serializes the object into memory and reads it back cast to T, so both tests compare a fresh
    /// object graph against the values set before.
    /// </summary>
    static T Kierratys<T>(T Olio)
    {
        var Valitsin = new SurrogateSelector();
        // The context given here must match the formatter's own, which defaults to
        // StreamingContextStates.All, or the surrogate is not chosen for Random.
        Valitsin.AddSurrogate(typeof(Random), new StreamingContext(StreamingContextStates.All), new RandomSijainen());
        var f = new BinaryFormatter { SurrogateSelector = Valitsin };
        using (var m = new MemoryStream())
        {
            f.Serialize(m, Olio);
            // Rewinds the stream, because Deserialize reads from the current position, and after
            // Serialize that is the end.
            m.Position = 0;
            return (T)f.Deserialize(m);
        }
    }

    [Fact]
    public void Game_in_progress_survives_a_binary_round_trip()
    {
        var t = new TallennusTiedosto();
        t.Pelintyyppi = Pelityyppi.Playoff;
        t.KotiJoukkue = Apu.Joukkue("HEL");
        t.LWH = Apu.Pelaaja("P3", "LW");
        t.LWH.Tilasto.G = 2;
        t.GH = Apu.Maalivahti("F F? LW LD rw lw");
        // The expected texts in these tests fit 24 seconds per unit of the first argument: 12.5
        // gives 300 s, shown as 5:00.
        t.Kellonaika = new Aika(12.5m, false);
        t.KokoonpanotH.Tasa5.Kentta2.LW = "Mallikas, Matti";
        t.KokoonpanotH.Tasa5.Kentta2.LWvaara = true;
        t.KokoonpanotH.Pelaajat.Add("Mallikas, Matti");
        t.KokoonpanotV.Alivoima3.Kentta1.RD = "Virtanen, Ville";

        var u = Kierratys(t);
        Assert.Equal(Pelityyppi.Playoff, u.Pelintyyppi);
        Assert.Equal("Helsinki Haukat", u.KotiJoukkue.ToString());
        Assert.Equal("Mallikas, Matti (LW)", u.LWH.ToString());
        Assert.Equal(2, u.LWH.Tilasto.G);
        // Checks behaviour computed from the restored data, not just fields, so the card codes
        // parsed from the construction strings must survive the trip.
        Assert.Equal("P3 ", u.LWH.Korttikoodit(1, 2));
        Assert.Equal(" F? ", u.GH.Korttikoodit(2, 7));
        Assert.Equal("5:00", u.Kellonaika.Teksti());
        Assert.True(u.KokoonpanotH.Tasa5.Kentta2.LWvaara);
        Assert.Equal("Mallikas, Matti", u.KokoonpanotH.Tasa5.Kentta2.LW);
        Assert.Equal("Mallikas, Matti", u.KokoonpanotH.Pelaajat[0]);
        Assert.Equal("Virtanen, Ville", u.KokoonpanotV.Alivoima3.Kentta1.RD);
        Assert.NotNull(u.Luku);
    }

    [Fact]
    public void Line_up_with_players_survives_a_binary_round_trip()
    {
        var k = new Kokoonpanot();
        k.Vastustaja = Apu.Joukkue("OUL");
        k.Ylivoima4.Kentta3.C = Apu.Pelaaja("12", "C");
        k.AloittavaMaalivahti = Apu.Maalivahti("F F F F F F");
        var u = Kierratys(k);
        Assert.Equal("OUL", u.Vastustaja.Lyhytnimi);
        Assert.Equal("Mallikas, Matti (C)", u.Ylivoima4.Kentta3.C.ToString());
        Assert.Equal("Torjuja, Kalle", u.AloittavaMaalivahti.Name());
        // Tasa3.Kentta5 was never assigned, yet after the round trip it holds a player whose team
        // reports order number 6.
        Assert.Equal(6, u.Tasa3.Kentta5.LW.NykyinenJoukkue.Jarjestysluku());
    }
}

public class PeluutusTaulukonObjektiTests
{
    [Fact]
    public void Grid_snapshot_keeps_values_headers_and_sizes()
    {
        using (var g = new DataGridView())
        {
            g.Columns.Add("a", "Nimi");
            g.Columns.Add("b", "Pisteet");
            g.Columns[1].Width = 77;
            g.Rows.Add("HEL", 12);
            g.Rows.Add("TAM", 9);
            g.Rows[0].HeaderCell.Value = "1.";
            g.Rows[1].Height = 33;
            var Perus = new Tallennuskokoonpanot();
            var Koksut = new ArrayList();
            var s = new PeluutusTaulukonObjekti(g, Perus, Koksut);
            Assert.Equal(3, s.Rivit().Count); // the grid's new-row line is captured too
            Assert.Equal(new object[] { "TAM", 9 }, ((ArrayList)s.Rivit()[1]).ToArray());
            // The new-row line is captured with a null for each column.
            Assert.Equal(new object[] { null, null }, ((ArrayList)s.Rivit()[2]).ToArray());
            Assert.Equal("1.", s.RivienOtsikot()[0]);
            Assert.Equal(33, s.RivienKorkeudet()[1]);
            Assert.Equal(new object[] { "Nimi", "Pisteet" }, s.SarakeOtsikot().ToArray());
            Assert.Equal(77, s.SarakeLeveydet()[1]);
            Assert.Same(Perus, s.PerusKoksu);
            // A list added to Koksut after construction shows up in s.Koksut, so the snapshot
            // keeps the caller's list and not a copy.
            Koksut.Add(new Tallennuskokoonpanot());
            Assert.Single(s.Koksut);
            // Without a fourth argument PlayoffKoksut is empty; when one is given, the same
            // instance is kept.
            Assert.Empty(s.PlayoffKoksut);
            var Playoff = new ArrayList { Perus };
            Assert.Same(Playoff, new PeluutusTaulukonObjekti(g, Perus, Koksut, Playoff).PlayoffKoksut);
        }
    }
}
