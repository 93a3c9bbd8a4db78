/*
 * Holds one cell's text, link target and style, and keeps a reference to its owning Row so that
 * unset style values are inherited. Align falls back to the row while it is Default, BackColor
 * while it is Empty, and the font is copied from the row while it still has FontSetter's starting
 * values.
 */
using System;

namespace TableLibrary
{
	public class Cell
	{
		private Row _row;
		private bool _isLink;
		private Alignment _align = Alignment.Default;
		private FontSetter _fontSetter = FontSetter.Default;
		private System.Drawing.Color _backColor = System.Drawing.Color.Empty;
		private string _text = string.Empty;
		private string _url = string.Empty;

		public Cell()
		{
			_fontSetter = new FontSetter();
			_isLink = false;
		}

		public Cell(string text)
		{
			_fontSetter = new FontSetter();
			_isLink = false;
			_text = text;
		}

		public Row Row
		{
			get
			{
				return _row;
			}
			set
			{
				_row = value;
			}
		}

		public Alignment Align
		{
			get
			{
				if(this.Row != null && _align == Alignment.Default)
				{
					return this.Row.Align;
				}
				return _align;
			}
			set
			{
				_align = value;
			}
		}

		public System.Drawing.Color BackColor
		{
			get
			{
				if(this.Row != null && _backColor == System.Drawing.Color.Empty)
				{
					return this.Row.BackColor;
				}
				return _backColor;
			}
			set
			{
				_backColor = value;
			}
		}

		public FontSetter FontSetter
		{
			get
			{
				// Copies the row's font into the cell's own FontSetter instead of returning the
				// row's instance. After the first read with non-default row values, the cell keeps
				// them, so later changes to the row's font no longer reach it.
				if(this.Row != null && _fontSetter.Equals(FontSetter.Default))
				{
					_fontSetter.CopyFrom(this.Row.FontSetter);
				}
				return _fontSetter;
			}
			set
			{
				_fontSetter = value;
			}
		}

		public string Text
		{
			get
			{
				return _text;
			}
			set
			{
				_text = value;
			}
		}

		public bool IsLink
		{
			get
			{
				return _isLink;
			}
			set
			{
				_isLink = value;
			}
		}

		public string Url
		{
			get
			{
				return _url;
			}
			set
			{
				_url = value;
			}
		}
	}
}
