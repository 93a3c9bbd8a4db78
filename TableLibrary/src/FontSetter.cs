/*
 * Holds font face, size, color, bold and italic for a cell, row or table, starting at Tahoma, size
 * 8, black and plain. Row and Cell compare their font against the Default instance with Equals to
 * detect an untouched font, then fill it with their parent's values through CopyFrom.
 */
namespace TableLibrary
{
	public class FontSetter
	{
		private bool _bold;
		private bool _italic;
		private string _fontFace = "Tahoma";
		private System.Drawing.Color _fontColor = System.Drawing.Color.Black;
		private int _fontSize = 8;
		private static FontSetter _default = new FontSetter();

		public FontSetter()
		{
		}

		public string FontFace
		{
			get
			{
				return _fontFace;
			}
			set
			{
				_fontFace = value;
			}
		}

		public System.Drawing.Color FontColor
		{
			get
			{
				return _fontColor;
			}
			set
			{
				_fontColor = value;
			}
		}

		public int FontSize
		{
			get
			{
				return _fontSize;
			}
			set
			{
				_fontSize = value;
			}
		}

		public bool Bold
		{
			get
			{
				return _bold;
			}
			set
			{
				_bold = value;
			}
		}

		public bool Italic
		{
			get
			{
				return _italic;
			}
			set
			{
				_italic = value;
			}
		}

		/// <summary>
		/// Returns one shared static instance and resets it to the starting values on every read.
		/// Any object holding that instance, such as cells given it by Row.FontSetter, therefore
		/// loses its edits the next time Default is read.
		/// </summary>
		public static FontSetter Default
		{
			get
			{
				_default.FontColor = System.Drawing.Color.Black;
				_default.FontSize = 8;
				_default.FontFace = "Tahoma";
				_default.Bold = false;
				_default.Italic = false;
				return _default;
			}
		}

		public bool Equals(FontSetter fs)
		{
			if(this.Bold != fs.Bold ||
				this.FontColor != fs.FontColor ||
				this.FontFace != fs.FontFace ||
				this.FontSize != fs.FontSize ||
				this.Italic != fs.Italic)
			{
				return false;
			}
			return true;
		}

		public void CopyFrom(FontSetter fs)
		{
			this.Bold = fs.Bold;
			this.FontColor = fs.FontColor;
			this.FontFace = fs.FontFace;
			this.FontSize = fs.FontSize;
			this.Italic = fs.Italic;
		}
	}
}
