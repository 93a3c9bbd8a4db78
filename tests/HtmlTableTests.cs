/*
 * Checks TableLibrary's HtmlTable by matching substrings of the HTML it produces. The inputs are a
 * Table built by hand, a DataGrid bound to a DataTable, and a DataGridView rendered with and
 * without row headers. The assertions pin down defaults that show in the output: header cells are
 * centred on #FFFFE0, body rows alternate #EFEFEF and #FFFFFF starting with #EFEFEF, text is 8pt
 * Tahoma, and each cell's text ends with &nbsp;. They also check that titles, cell texts and link
 * URLs are HTML-encoded. A null source of any of the three kinds returns the empty string.
 */
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using TableLibrary;
using Xunit;

public class HtmlTableTests
{
    [Fact]
    public void Table_to_HTML_with_title_header_rows_fonts_links_and_encoding()
    {
        // The title holds <, > and & so the first assertion can check each of them escaped.
        var t = new Table { Title = "Sarja <1> & 2" };
        t.ColumnHeader.Cells.Add(new Cell("Joukkue"));
        for (int i = 0; i < 3; i++)
        {
            var r = new Row();
            r.Cells.Add(new Cell("A&B " + i));
            t.Rows.Add(r);
        }
        // The link cell goes only into the second row, so rows with different cell counts are
        // rendered; the & in its Url has to come out as &amp; in the href.
        var Linkki = new Cell("koti") { IsLink = true, Url = "http://x/?a=1&b=2" };
        Linkki.FontSetter.Italic = true;
        t.Rows[1].Cells.Add(Linkki);

        string h = new HtmlTable().GetHtml(t);
        // The title is written before the table, in bold dark red text.
        Assert.StartsWith("<b><font size=1 face=Tahoma color=#880000><span style='font-size:8pt;font-family:Tahoma;font-weight:bold;'>Sarja &lt;1&gt; &amp; 2</span>", h);
        Assert.EndsWith("</table>", h);
        Assert.Contains("<td bgcolor=#FFFFE0 align=Center", h);
        Assert.Contains("<b><font size=8 face=Tahoma color=#000000><span style='font-size:8pt;font-family:Tahoma;font-weight:bold'>Joukkue&nbsp;</span></font></b>", h);
        Assert.Contains("<tr><td bgcolor=#EFEFEF align=Left", h);
        Assert.Contains("<tr><td bgcolor=#FFFFFF align=Left", h);
        Assert.Contains("A&amp;B 0&nbsp;", h);
        Assert.Contains("font-style:italic'><a href=\"http://x/?a=1&amp;b=2\" target=\"_blank\">koti</a></span>", h);
        // Splitting on "<tr>" gives one more piece than there are tags: one header row plus three
        // body rows makes 4.
        Assert.Equal(1 + 3, h.Split(new[] { "<tr>" }, System.StringSplitOptions.None).Length - 1);
        // The cast picks the Table overload of GetHtml.
        Assert.Equal("", new HtmlTable().GetHtml((Table)null));
    }

    [Fact]
    public void Own_colours_and_alignment_override_the_defaults()
    {
        // With a single row, the cell without its own colour comes out #FF0000, so
        // AlternateRowBackColor colours row 0. That is the row that gets #EFEFEF by default.
        var t = new Table { AlternateRowBackColor = Color.Red, Border = 0 };
        var r = new Row { Align = Alignment.Right };
        // A cell's own BackColor beats the row colour, while the row's Align applies to both
        // cells.
        r.Cells.Add(new Cell("x") { BackColor = Color.FromArgb(1, 2, 3) });
        r.Cells.Add(new Cell("y"));
        t.Rows.Add(r);
        string h = new HtmlTable().GetHtml(t);
        Assert.Contains("border=0 ", h);
        Assert.Contains("<td bgcolor=#010203 align=Right", h);
        Assert.Contains("<td bgcolor=#FF0000 align=Right", h);
    }

    [Fact]
    public void Rows_keep_their_table_when_copied_replaced_or_inserted()
    {
        var t = new Table();
        t.Rows.Add(new Row());
        t.Rows[0].Cells.Add(new Cell("a"));
        // Building a RowCollection from t.Rows and throwing it away must not detach the rows from
        // t; the first row still gets the first-row colour.
        new RowCollection(t.Rows);
        Assert.Contains("<tr><td bgcolor=#EFEFEF", new HtmlTable().GetHtml(t));
        // Rows added to a collection that replaces Rows still belong to the table and get the
        // first-row colour.
        t.Rows = new RowCollection();
        t.Rows.Add(new Row());
        t.Rows[0].Cells.Add(new Cell("b"));
        Assert.Contains("<tr><td bgcolor=#EFEFEF", new HtmlTable().GetHtml(t));
        var r = new Row();
        r.Cells.Add(new Cell("c"));
        // Inserting c at index 0 gives it the #EFEFEF first-row style, and b moves to second place
        // with #FFFFFF. The long expected strings show the full cell markup.
        t.Rows.Insert(0, r);
        string h = new HtmlTable().GetHtml(t);
        Assert.Contains("<tr><td bgcolor=#EFEFEF align=Left style='border-top:none;border-left:none;border-bottom:solid gray 1.0pt;border-right:solid gray 1.0pt;background:#EFEFEF;padding:1.5pt 1.5pt 1.5pt 1.5pt'><p class=MsoNormal><font size=8 face=Tahoma color=#000000><span style='font-size:8pt;font-family:Tahoma'>c&nbsp;", h);
        Assert.Contains("#FFFFFF;padding:1.5pt 1.5pt 1.5pt 1.5pt'><p class=MsoNormal><font size=8 face=Tahoma color=#000000><span style='font-size:8pt;font-family:Tahoma'>b&nbsp;", h);
    }
}

public class HtmlGridTests
{
    [Fact]
    public void DataGrid_to_HTML()
    {
        var d = new DataTable();
        d.Columns.Add("Nimi");
        d.Columns.Add("P", typeof(int));
        d.Rows.Add("HEL", 12);
        // The DataTable's column names become header cells and the int value 12 is written as
        // text.
        using (var g = new DataGrid { DataSource = d })
        {
            string h = new HtmlTable().GetHtml(g, "Taulukko");
            Assert.Contains(">Taulukko</span>", h);
            Assert.Contains(">Nimi&nbsp;", h);
            Assert.Contains(">12&nbsp;", h);
        }
        Assert.Equal("", new HtmlTable().GetHtml((DataGrid)null, "x"));
    }

    static DataGridView Ruudukko()
    {
        // With AllowUserToAddRows off, no empty new-row line is added, so exactly two data rows
        // are rendered.
        var g = new DataGridView { AllowUserToAddRows = false };
        g.Columns.Add("a", "Nimi");
        g.Columns.Add("b", "P");
        g.Rows.Add("HEL", 12);
        g.Rows.Add("TAM", 9);
        // A single cell's Style.BackColor appears as that cell's bgcolor.
        g.Rows[1].Cells[1].Style.BackColor = Color.Red;
        // The header cell's Tag holds the text expected in the row-header column; only
        // GetHtmlWithRowHeaders writes it.
        g.Rows[0].HeaderCell.Tag = "1.";
        return g;
    }

    [Fact]
    public void DataGridView_to_HTML_with_and_without_row_headers()
    {
        using (var g = Ruudukko())
        {
            string h = new HtmlTable().GetHtml(g, "Sarja");
            // DataGridView header cells are centred on #F0F8FF, not on the Table default #FFFFE0.
            Assert.Contains("<td bgcolor=#F0F8FF align=Center", h);
            Assert.Contains(">P&nbsp;", h);
            Assert.Contains(">TAM&nbsp;", h);
            Assert.Contains("<td bgcolor=#FF0000 align=Left", h);
            Assert.DoesNotContain(">1.&nbsp;", h);

            string r = new HtmlTable().GetHtmlWithRowHeaders(g, "Sarja");
            Assert.Contains("<tr><td bgcolor=#EFEFEF align=Left style='border-top:none;border-left:none;border-bottom:solid gray 1.0pt;border-right:solid gray 1.0pt;background:#EFEFEF;padding:1.5pt 1.5pt 1.5pt 1.5pt'><p class=MsoNormal><font size=8 face=Tahoma color=#000000><span style='font-size:8pt;font-family:Tahoma'>1.&nbsp;", r);
            // Three rows (the header and two data rows) times three cells (the row header and two
            // columns) gives 9 "<td " tags.
            Assert.Equal(3 * 3, r.Split(new[] { "<td " }, System.StringSplitOptions.None).Length - 1);
        }
        Assert.Equal("", new HtmlTable().GetHtml((DataGridView)null, "x"));
    }
}
