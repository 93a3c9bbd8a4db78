/*
 * Esimerkki: kaksi joukkuetta lyhytnimillä ja kaksi noppaa komentoriviltä, esim.
 *   mono Esimerkki.exe HEL TAM 3 7
 * Joukkueet haetaan Joukkue.Lyhytnimi-asetuksella, aloitus ratkaistaan Aloitus-luokalla ja
 * joukkueet tulostetaan HTML-taulukkona HtmlTable-luokalla.
 */
using System;
using TableLibrary;
using Yleisfunktiot;

public static class Program
{
    public static int Main(string[] args)
    {
        // Exactly four arguments are required. Any other count prints the usage line and returns
        // 1, while a full run returns 0.
        if (args.Length != 4)
        {
            Console.WriteLine("Käyttö: Esimerkki.exe KOTI VIERAS SARAKE(1-6) RIVI(2-12)");
            return 1;
        }
        // Each team gets only its short name, so the ToString text printed below comes from a
        // Joukkue that has just that field set.
        Joukkue Koti = new Joukkue();
        Koti.Lyhytnimi = args[0];
        Joukkue Vieras = new Joukkue();
        Vieras.Lyhytnimi = args[1];

        // int.Parse throws a FormatException on non-numeric dice, so such input ends the run with
        // an exception instead of returning 1.
        int[] Nopat = { int.Parse(args[2]), int.Parse(args[3]) };
        Aloitus Aloitus = new Aloitus(Nopat, false, false, false, false, 5, 5);
        Console.WriteLine(Koti + " - " + Vieras);
        Console.WriteLine(Aloitus.Teksti());
        // When Aloitus.Koti() is true the home team is named the winner; otherwise the away team
        // is.
        Console.WriteLine("Aloituksen voittaa " + (Aloitus.Koti() ? Koti : Vieras) + ", paikka " + Aloitus.Pelipaikka());

        Table Taulukko = new Table();
        Taulukko.Title = "Ottelu";
        Taulukko.ColumnHeader.Cells.Add(new Cell("Lyhytnimi"));
        Taulukko.ColumnHeader.Cells.Add(new Cell("Joukkue"));
        // Each team becomes one row whose two cells line up with the two column headers added just
        // above.
        foreach (Joukkue j in new[] { Koti, Vieras })
        {
            Row Rivi = new Row();
            Rivi.Cells.Add(new Cell(j.Lyhytnimi));
            Rivi.Cells.Add(new Cell(j.ToString()));
            Taulukko.Rows.Add(Rivi);
        }
        Console.WriteLine(new HtmlTable().GetHtml(Taulukko));
        return 0;
    }
}
