/*
 * Describes one table column by its index and pushes column-wide style down to cells. Each setter
 * stores the value, then writes it into the cell at ColumnIndex of every row currently in the
 * table. Rows added later are not touched, and a row with fewer than ColumnIndex+1 cells makes the
 * loop throw.
 */
namespace TableLibrary
{
	public class Column
	{
		private FontSetter _fontSetter;
		private int _columnIndex;
		private Table _table;
		private bool _isLinkColumn;
		private Alignment _align = Alignment.Left;
		private System.Drawing.Color _backColor = System.Drawing.Color.Empty;

		public Column(int columnIndex, Table table)
		{
			_columnIndex = columnIndex;
			_table = table;
			_align = _table.Align;
			_backColor = _table.BackColor;
			// Stores the table's FontSetter reference itself. The FontSetter setter also hands one
			// instance to every cell in the column, so editing it through any one cell changes it
			// for all of them.
			_fontSetter = _table.FontSetter;
			_isLinkColumn = false;
		}

		public Alignment Align
		{
			get
			{
				return _align;
			}
			set
			{
				_align = value;
				for(int r = 0; r < _table.Rows.Count; r++)
				{
					_table.Rows[r].Cells[this.ColumnIndex].Align = _align;
				}
			}
		}

		public System.Drawing.Color BackColor
		{
			get
			{
				return _backColor;
			}
			set
			{
				_backColor = value;
				for(int r = 0; r < _table.Rows.Count; r++)
				{
					_table.Rows[r].Cells[this.ColumnIndex].BackColor = _backColor;
				}
			}
		}


		public FontSetter FontSetter
		{
			get
			{
				return _fontSetter;
			}
			set
			{
				_fontSetter = value;
				for(int r = 0; r < _table.Rows.Count; r++)
				{
					_table.Rows[r].Cells[this.ColumnIndex].FontSetter = _fontSetter;
				}
			}
		}

		public int ColumnIndex
		{
			get
			{
				return _columnIndex;
			}
			set
			{
				_columnIndex = value;
			}
		}

		public bool IsLinkColumn
		{
			get
			{
				return _isLinkColumn;
			}
			set
			{
				_isLinkColumn = value;
				for(int r = 0; r < _table.Rows.Count; r++)
				{
					_table.Rows[r].Cells[this.ColumnIndex].IsLink = value;
				}
			}
		}
	}
}
