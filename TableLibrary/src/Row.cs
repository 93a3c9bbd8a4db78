/*
 * Represents one table row that owns a CellCollection and sits between Table and Cell in style
 * inheritance. The row reads unset values from its Table, and its cells read unset values from the
 * row. With OverrideCellAdornments on, setting BackColor, FontSetter or Align first resets that
 * style on every cell, so the cells inherit the new row value.
 */
using System;

namespace TableLibrary
{
	public class Row
	{
		private FontSetter _fontSetter;
		private CellCollection _cells;
		private bool _overrideCellAdornments;
		private Table _table;
		private int _rowIndex;
		private System.Drawing.Color _backColor = System.Drawing.Color.Empty;
		private Alignment _align = Alignment.Default;

		public Row()
		{
			_fontSetter = new FontSetter();
			_cells = new CellCollection();
			_cells.Row = this;
		}

		public Table Table
		{
			get
			{
				return _table;
			}
			set
			{
				_table = value;
			}
		}

		public int RowIndex
		{
			get
			{
				// Zero also means unassigned, so reading a zero index asks the table to renumber
				// all rows. The first row therefore triggers a renumber on every read.
				if(this.Table != null && _rowIndex == 0)
				{
					this.Table.SetRowIndex();
				}
				return _rowIndex;
			}
			set
			{
				_rowIndex = value;
			}
		}

		public System.Drawing.Color BackColor
		{
			get
			{
				if(this.Table != null && _backColor == System.Drawing.Color.Empty)
				{
					// Even indexes, starting with the first row at 0, get AlternateRowBackColor;
					// for example, rows 0, 1 and 2 read alternate, BackColor, alternate.
					if(this.RowIndex % 2 == 0)
					{
						return this.Table.AlternateRowBackColor;
					}
					else
					{
						return this.Table.BackColor;
					}
				}
				else
				{
					return _backColor;
				}
			}
			set
			{
				if(this.OverrideCellAdornments)
				{
					for(int i = 0; i < this.Cells.Count; i++)
					{
						this.Cells[i].BackColor = System.Drawing.Color.Empty;
					}
				}
				_backColor = value;
			}
		}

		public FontSetter FontSetter
		{
			get
			{
				if(this.Table != null && _fontSetter.Equals(FontSetter.Default))
				{
					_fontSetter.CopyFrom(this.Table.FontSetter);
				}
				return _fontSetter;
			}
			set
			{
				if(this.OverrideCellAdornments)
				{
					for(int i = 0; i < this.Cells.Count; i++)
					{
						// Every cell receives the same static Default instance, which is reset
						// each time FontSetter.Default is read.
						this.Cells[i].FontSetter = FontSetter.Default;
					}
				}
				_fontSetter = value;
			}
		}

		public Alignment Align
		{
			get
			{
				if(this.Table != null && _align == Alignment.Default)
				{
					return this.Table.Align;
				}
				return _align;
			}
			set
			{
				if(this.OverrideCellAdornments)
				{
					for(int i = 0; i < this.Cells.Count; i++)
					{
						this.Cells[i].Align = Alignment.Default;
					}
				}
				_align = value;
			}
		}

		public CellCollection Cells
		{
			get
			{
				return _cells;
			}
			set 
			{
				_cells = value;
				if(_cells != null)
				{
					for(int i = 0; i < _cells.Count; i++)
					{
						_cells[i].Row = this;
					}
				}
			}
		}

		public bool OverrideCellAdornments
		{
			get
			{
				return _overrideCellAdornments;
			}
			set
			{
				_overrideCellAdornments = value;
			}
		}
	}
}
