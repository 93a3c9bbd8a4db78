/*
 * Defines the top of the style chain used in rendering. Table holds the defaults, the column
 * header Row, the rows and the columns, and rows and cells read any unset style from it. Setting
 * BackColor, FontSetter or Align with OverrideRowAdornments on first clears that style on every
 * row, so the rows inherit the new value. SetRowIndex links every row back to the table and
 * numbers the rows from zero, which drives the alternating row colors.
 */
namespace TableLibrary
{
	public enum Alignment
	{
		Left = 1,
		Center = 2,
		Right = 3,
		/// <summary>
		/// Default marks an unset alignment that Row and Cell replace with their parent's value.
		/// </summary>
		Default = 4
	}

	public class Table
	{
		private int _cellSpacing;
		private int _cellPadding;
		private int _border;
		private FontSetter _fontSetter;
		private Row _columnHeader;
		private RowCollection _rows;
		private ColumnCollection _columns;
		private int _columnCount;
		private bool _overrideRowAdornments;
		private Alignment _tableAlignment = Alignment.Default;
		private System.Drawing.Color _backColor = System.Drawing.Color.Empty;
		private Alignment _align = Alignment.Default;
		private string _title = string.Empty;
		private System.Drawing.Color _alternateRowBackColor = System.Drawing.Color.Empty;

		public Table()
		{
			_cellSpacing = 0;
			_cellPadding = 0;
			_tableAlignment = Alignment.Center;
			_border = 1;
			_backColor = System.Drawing.Color.White;
			_align = Alignment.Left;
			// Rows at even indexes, the first included, get this light gray instead of white.
			_alternateRowBackColor = System.Drawing.Color.FromArgb(239,239,239);
			_fontSetter = new FontSetter();
			_fontSetter.FontColor = System.Drawing.Color.Black;
			_fontSetter.FontFace = "Tahoma";
			_fontSetter.FontSize = 8;
			_fontSetter.Bold = false;
			_fontSetter.Italic = false;
			// The header row is never given a Table, so it keeps its own bold font, light yellow
			// color and centered alignment instead of inheriting.
			_columnHeader = new Row();
			_columnHeader.FontSetter.FontColor = System.Drawing.Color.Black;
			_columnHeader.FontSetter.FontFace = "Tahoma";
			_columnHeader.FontSetter.FontSize = 8;
			_columnHeader.FontSetter.Bold = true;
			_columnHeader.FontSetter.Italic = false;
			_columnHeader.BackColor = System.Drawing.Color.LightYellow;
			_columnHeader.Align = Alignment.Center;
			_columnHeader.OverrideCellAdornments = false;
			_rows = new RowCollection();
			// Linking the collection to this table makes rows added later point back here.
			_rows.Table = this;
			_columns = new ColumnCollection();
			_overrideRowAdornments = false;
		}

		public int CellSpacing
		{
			get
			{
				return _cellSpacing;
			}
			set
			{
				_cellSpacing = value;
			}
		}

		public int CellPadding
		{
			get
			{
				return _cellPadding;
			}
			set
			{
				_cellPadding = value;
			}
		}

		public Alignment TableAlignment
		{
			get
			{
				return _tableAlignment;
			}
			set
			{
				_tableAlignment = value;
			}
		}

		public int Border
		{
			get
			{
				return _border;
			}
			set
			{
				_border = value;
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
				if(this.OverrideRowAdornments)
				{
					for(int i = 0; i < this.Rows.Count; i++)
					{
						this.Rows[i].FontSetter = FontSetter.Default;
					}
				}
				_fontSetter = value;
			}
		}

		public Row ColumnHeader
		{
			get
			{
				return _columnHeader;
			}
			set
			{
				_columnHeader = value;
			}
		}

		public RowCollection Rows
		{
			get
			{
				return _rows;
			}
			set
			{
				_rows = value;
				// Replacing the collection relinks its rows to this table and renumbers them right
				// away.
				this.SetRowIndex();
			}
		}

		internal void SetRowIndex()
		{
			if(_rows == null)
			{
				return;
			}
			_rows.Table = this;
			for(int i = 0; i < _rows.Count; i++)
			{
				_rows[i].Table = this;
				// Every row is renumbered by its current position; after an insert, for example,
				// the rows read 0, 1, 2 and so on.
				_rows[i].RowIndex = i;
			}
		}

		public ColumnCollection Columns
		{
			get
			{
				return _columns;
			}
			set
			{
				_columns = value;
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
				if(this.OverrideRowAdornments)
				{
					for(int i = 0; i < this.Rows.Count; i++)
					{
						this.Rows[i].BackColor = System.Drawing.Color.Empty;
					}
				}
				_backColor = value;
			}
		}

		public int ColumnCount
		{
			get
			{
				return _columnCount;
			}
			set
			{
				_columnCount = value;
				// Rebuilding drops any columns added directly. Each new Column captures the
				// table's Align, BackColor and FontSetter reference as they are at this moment.
				this.Columns.Clear();
				for(int c = 0; c < _columnCount; c++)
				{
					this.Columns.Add(new Column(c, this));
				}
			}
		}

		public Alignment Align
		{
			get
			{
				return _align;
			}
			set
			{
				if(this.OverrideRowAdornments)
				{
					for(int i = 0; i < this.Rows.Count; i++)
					{
						this.Rows[i].Align = Alignment.Default;
					}
				}
				_align = value;
			}
		}

		public bool OverrideRowAdornments
		{
			get
			{
				return _overrideRowAdornments;
			}
			set
			{
				_overrideRowAdornments = value;
			}
		}

		public string Title
		{
			get
			{
				return _title;
			}
			set
			{
				_title = value;
			}
		}

		public System.Drawing.Color AlternateRowBackColor
		{
			get
			{
				return _alternateRowBackColor;
			}
			set
			{
				_alternateRowBackColor = value;
			}
		}
	}
}
