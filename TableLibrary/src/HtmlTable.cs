/*
 * Renders a Table as an HTML string. GetHtml(Table) concatenates the title and opening table tag,
 * one header row from ColumnHeader, one tr per row and the closing tag; each piece is built by a
 * private helper that reads the table from the _table field. Cell text, titles and link URLs go
 * through WebUtility.HtmlEncode, while style values are written as attributes and inline CSS. The
 * three grid overloads copy a Windows Forms DataGrid or DataGridView into a new Table and pass it
 * to GetHtml(Table). They return an empty string for a null grid and null when an exception
 * escapes.
 */
using System.Data;
using System.Net;

namespace TableLibrary
{
	public class HtmlTable
	{
		/// <summary>
		/// Both fields are overwritten by each GetHtml(Table) call and read by the helpers, so one
		/// instance renders one table at a time.
		/// </summary>
		private Table _table;
		string sTable = string.Empty;

		public HtmlTable()
		{
		}
		public string GetHtml(Table table)
		{
			sTable = string.Empty;
			if(table == null)
			{
				return sTable;
			}

			_table = table;
			sTable = GetHeader();
			sTable += GetColumnHeader();
			sTable += GetRows();
			sTable += GetFooter();
			return sTable;
		}

		private string GetHeader()
		{
			string t = string.Empty;
			t = "<b><font size=1 face=Tahoma color=#880000>" +
				"<span style='font-size:8pt;font-family:Tahoma;font-weight:bold;'>" + WebUtility.HtmlEncode(_table.Title) + "</span></font></b>" +
				"\n\n";
			// Border, spacing and padding are written as plain integers; for example, the Table
			// defaults give border=1 cellspacing=0 cellpadding=0.
			t += "<table class=MsoNormalTable border=" + 
				_table.Border.ToString() + " cellspacing=" +
				_table.CellSpacing.ToString() + " cellpadding=" +
				_table.CellPadding.ToString() +
				" style='border-top:solid gray 1.0pt;border-left:solid gray 1.0pt;border-bottom:none;border-right:none'>" +
				"</br>\n\n";
			return t;
		}

		private string GetColumnHeader()
		{
			string t = string.Empty;
			t = "<tr>\n";
			for(int c = 0; c < _table.ColumnHeader.Cells.Count; c++)
			{
				t += GetCell(_table.ColumnHeader.Cells[c]);
			}
			t += "</tr>\n\n";
			return t;
		}

		private string GetRows()
		{
			string t = string.Empty;
			for(int r = 0; r < _table.Rows.Count; r++)
			{
				t += "<tr>";
				for(int c = 0; c < _table.Rows[r].Cells.Count; c++)
				{
					t += GetCell(_table.Rows[r].Cells[c]);
				}
				t += "</tr>\n\n";
			}
			return t;
		}

		private string GetCell(Cell c)
		{
			string t = string.Empty;
			// Align is written by its enum name, so Alignment.Center gives align=Center. A value
			// that is still Default after inheritance prints align=Default.
			t = "<td bgcolor=" + GetHexColor(c.BackColor) + " align=" + c.Align.ToString() +
				" style='border-top:none;border-left:none;border-bottom:solid gray 1.0pt;border-right:solid gray 1.0pt;background:" +
				GetHexColor(c.BackColor) + ";padding:1.5pt 1.5pt 1.5pt 1.5pt'>" +
				"<p class=MsoNormal>";
			if(c.FontSetter.Bold)
			{
				t +="<b>";
			}
			t +="<font size=" + c.FontSetter.FontSize.ToString() + " face=" + 
				c.FontSetter.FontFace.ToString() + " color=" + 
				GetHexColor(c.FontSetter.FontColor) + "><span style='font-size:" + 
				c.FontSetter.FontSize.ToString() + "pt;font-family:" + 
				c.FontSetter.FontFace.ToString();
			if(c.FontSetter.Bold)
			{
				t += ";font-weight:bold";
			}
			if(c.FontSetter.Italic)
			{
				t += ";font-style:italic";
			}
			t += "'>";
			// Link cells wrap the encoded text in an anchor that opens in a new window. Other
			// cells get a trailing non-breaking space, so even an empty cell has content.
			if(c.IsLink)
			{
				t += "<a href=\"" + WebUtility.HtmlEncode(c.Url) + "\" target=\"_blank\">";
			}
			t += WebUtility.HtmlEncode(c.Text);
			if(c.IsLink)
			{
				t += "</a>";
			}
			else
			{
				t += "&nbsp;";
			}
			t += "</span></font>";
			if(c.FontSetter.Bold)
			{
				t +="</b>";
			}
			t +="</p></td>\n";
			return t;
		}

		private string GetFooter()
		{
			return "</table>";
		}

		/// <summary>
		/// Ignores alpha and zero-pads each channel to two hex digits. For example,
		/// FromArgb(239,239,239) gives #EFEFEF, and a red value of 5 gives 05. Color.Empty maps to
		/// #000000.
		/// </summary>
		private string GetHexColor(System.Drawing.Color c)
		{
			if(c == System.Drawing.Color.Empty)
			{
				return "#000000";
			}
			string sReturn = "#";
			if(c.R.ToString("X").Length == 1)
			{
				sReturn += "0";
			}
			sReturn += c.R.ToString("X");
			if(c.G.ToString("X").Length == 1)
			{
				sReturn += "0";
			}
			sReturn += c.G.ToString("X");
			if(c.B.ToString("X").Length == 1)
			{
				sReturn += "0";
			}
			sReturn += c.B.ToString("X");
			return sReturn;
		}       

        public string GetHtml(System.Windows.Forms.DataGrid dataGrid, string tableTitle)
        {
            try
            {
                if (dataGrid == null)
                {
                    return string.Empty;
                }

                Table t = new Table();
                t.Title = tableTitle;

                // The DataSource must be a DataTable; any other source fails this cast, and the
                // outer catch returns null.
                t.ColumnCount = ((System.Data.DataTable)dataGrid.DataSource).Columns.Count;

                for (int c = 0; c < t.ColumnCount; c++)
                {
                    Cell cell = new Cell();
                    cell.Text = ((System.Data.DataTable)dataGrid.DataSource).Columns[c].ColumnName;
                    t.ColumnHeader.Cells.Add(cell);
                }

                // Each DataTable row becomes a Row added through Rows.Add, which links it to the
                // table so alternating row colors apply.
                for (int r = 0; r < ((System.Data.DataTable)dataGrid.DataSource).Rows.Count; r++)
                {
                    Row row = new Row();
                    for (int c = 0; c < t.ColumnCount; c++)
                    {
                        Cell cell = new Cell();
                        // A value that cannot be read leaves that cell's text empty instead of
                        // ending the export.
                        try
                        {
                            cell.Text = ((System.Data.DataTable)dataGrid.DataSource).Rows[r][c].ToString();
                        }
                        catch
                        {
                        }
                        row.Cells.Add(cell);
                    }
                    t.Rows.Add(row);
                }

                return this.GetHtml(t);
            }
            catch
            {
                return null;
            }
        }


        public string GetHtmlWithRowHeaders(System.Windows.Forms.DataGridView dataGrid, string tableTitle)
        {
            try
            {
                if (dataGrid == null)
                {
                    return string.Empty;
                }

                Table t = new Table();
                t.Title = tableTitle;

                t.ColumnCount = dataGrid.ColumnCount;

                // A blank corner cell goes first so the header lines up with the extra row-header
                // column added to each row.
                Cell rowHeader = new Cell();
                rowHeader.Text = "";
                t.ColumnHeader.Cells.Add(rowHeader);
                
                for (int c = 0; c < t.ColumnCount; c++)
                {
                    Cell cell = new Cell();
                    cell.Text = dataGrid.Columns[c].HeaderText;
                    t.ColumnHeader.Cells.Add(cell);
                    // The cell is already in the header row. This explicit color takes precedence
                    // over the row's light yellow, which the blank corner cell still inherits.
                    cell.BackColor = System.Drawing.Color.AliceBlue; 
                }

                for (int r = 0; r < dataGrid.RowCount; r++)
                {
                    Row row = new Row();

                    Cell cell_tag = new Cell();
                    try
                    {
                        System.Windows.Forms.DataGridViewHeaderCell dgCell_tag = dataGrid.Rows[r].HeaderCell;
                        // The row header's text comes from its Tag, not its displayed value. If a
                        // step throws, such as reading Bold from a null Font, the values set
                        // before it are kept and the rest stay at their defaults.
                        cell_tag.Text = System.Convert.ToString(dgCell_tag.Tag);
                        cell_tag.BackColor = dgCell_tag.Style.BackColor;
                        // Bold is set before the cell joins a row. A true value makes the font
                        // differ from the defaults, so the cell will not later inherit the row's
                        // or table's font; false leaves the font still inheritable.
                        cell_tag.FontSetter.Bold = dgCell_tag.Style.Font.Bold;
                    }
                    catch
                    {
                    }
                    row.Cells.Add(cell_tag);

                    for (int c = 0; c < t.ColumnCount; c++)
                    {
                        Cell cell = new Cell();
                        // The indexer takes the column first, then the row. This lookup sits
                        // outside the inner try, so a failure here ends the whole export with
                        // null.
                        System.Windows.Forms.DataGridViewCell dgCell = dataGrid[c, r];
                        try
                        {
                            cell.Text = System.Convert.ToString(dgCell.Value);
                            // When the grid style leaves BackColor Empty, Cell.BackColor falls
                            // back to the row's alternating color.
                            cell.BackColor = dgCell.Style.BackColor;
                            cell.FontSetter.Bold = dgCell.Style.Font.Bold;
                        }
                        catch
                        {
                        }
                        row.Cells.Add(cell);
                    }
                    t.Rows.Add(row);
                }

                return this.GetHtml(t);
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Works like GetHtmlWithRowHeaders, but without the corner cell and the row-header column.
        /// </summary>
        public string GetHtml(System.Windows.Forms.DataGridView dataGrid, string tableTitle)
        {
            try
            {
                if (dataGrid == null)
                {
                    return string.Empty;
                }

                Table t = new Table();
                t.Title = tableTitle;

                t.ColumnCount = dataGrid.ColumnCount;

                for (int c = 0; c < t.ColumnCount; c++)
                {
                    Cell cell = new Cell();
                    cell.Text = dataGrid.Columns[c].HeaderText;
                    t.ColumnHeader.Cells.Add(cell);
                    cell.BackColor = System.Drawing.Color.AliceBlue; 
                }

                for (int r = 0; r < dataGrid.RowCount; r++)
                {
                    Row row = new Row();
                    for (int c = 0; c < t.ColumnCount; c++)
                    {
                        Cell cell = new Cell();
                        System.Windows.Forms.DataGridViewCell dgCell = dataGrid[c, r];
                        try
                        {
                            cell.Text = System.Convert.ToString(dgCell.Value);
                            cell.BackColor = dgCell.Style.BackColor;
                            cell.FontSetter.Bold = dgCell.Style.Font.Bold;
                        }
                        catch
                        {
                        }
                        row.Cells.Add(cell);
                    }
                    t.Rows.Add(row);
                }

                return this.GetHtml(t);
            }
            catch
            {
                return null;
            }
        }
    }
}
