/*
 * Records one goal as a serializable object: period, two score values, scorer and up to two
 * assisters, time text, goalie name strings and a set of bool flags. The constructor overloads
 * cover zero, one or two assisters, with a Goalie allowed as the last assister. All of them
 * flatten the people to name strings when they run. The flags and goalie names are filled only
 * through setters afterwards. ToString then joins the stored values into one display line.
 */
using System;

namespace Yleisfunktiot
{
	[Serializable]
	public class MaaliTilasto
	{
		/// <summary>
		/// _Era starts at 1 only for the parameterless constructor; every argument constructor
		/// overwrites it.
		/// </summary>
		private int _Era = 1;
		private string _Maalintekija = "";
        private string _FirstName = "";
        private string _LastName = "";
        private string _Syottaja1 = "";
		private string _Syottaja2 = "";
		private string _Tekoaika = "";

		/// <summary>
		/// No constructor sets these flags, so they stay false until a caller uses the setters;
		/// ToString reads them to build its suffix.
		/// </summary>
		private int _GH;
		private int _GV;
		private bool _PP;
		private bool _SH;
		private bool _GW;
		private bool _GT;
		private bool _FG;
		private bool _WG;
		private bool _EN;
		private bool _PS;
		private bool _OT;

		/// <summary>
		/// No constructor fills either goalie name; both stay empty strings unless set through
		/// their properties.
		/// </summary>
		private string _MaalivahtiItsella = "";
		private string _MaalivahtiVastustajalla = "";



		public MaaliTilasto()
		{
		}

		/// <summary>
		/// Names are joined as FirstName, a space, LastName at construction, so the stored strings
		/// do not follow later changes to the Player objects. First and last name are kept
		/// separately only for the scorer. A null Player or Aika throws NullReferenceException.
		/// </summary>
		public MaaliTilasto(int Era, int GH, int GV, Player Maalintekija, Player Syottaja1, Player Syottaja2, Aika Tekoaika)
		{
			_Era = Era;
			_GH = GH;
			_GV = GV;
            _FirstName = Maalintekija.FirstName;
            _LastName = Maalintekija.LastName;
            _Maalintekija = (Maalintekija.FirstName + " " + Maalintekija.LastName);
			_Syottaja1 = (Syottaja1.FirstName + " " + Syottaja1.LastName);
			_Syottaja2 = (Syottaja2.FirstName + " " + Syottaja2.LastName);
			_Tekoaika = Tekoaika.Teksti();
		}

		/// <summary>
		/// Same as the previous overload except that the second assister is a Goalie; only its
		/// FirstName and LastName are read.
		/// </summary>
		public MaaliTilasto(int Era, int GH, int GV, Player Maalintekija, Player Syottaja1, Goalie Syottaja2, Aika Tekoaika)
		{
			_Era = Era;
			_GH = GH;
			_GV = GV;
            _FirstName = Maalintekija.FirstName;
            _LastName = Maalintekija.LastName;
            _Maalintekija = (Maalintekija.FirstName + " " + Maalintekija.LastName);
			_Syottaja1 = (Syottaja1.FirstName + " " + Syottaja1.LastName);
			_Syottaja2 = (Syottaja2.FirstName + " " + Syottaja2.LastName);
			_Tekoaika = Tekoaika.Teksti();
		}

		/// <summary>
		/// For an unassisted goal, both assister strings are set to empty, which ToString treats as
		/// no assist and prints no brackets.
		/// </summary>
		public MaaliTilasto(int Era, int GH, int GV, Player Maalintekija, Aika Tekoaika)
		{
			_Era = Era;
			_GH = GH;
			_GV = GV;
            _FirstName = Maalintekija.FirstName;
            _LastName = Maalintekija.LastName;
            _Maalintekija = (Maalintekija.FirstName + " " + Maalintekija.LastName);
			_Syottaja1 = ("");
			_Syottaja2 = ("");
			_Tekoaika = Tekoaika.Teksti();
		}

		/// <summary>
		/// With one assist, Syottaja2 stays empty, so ToString prints only Syottaja1 inside the
		/// brackets.
		/// </summary>
		public MaaliTilasto(int Era, int GH, int GV, Player Maalintekija, Player Syottaja, Aika Tekoaika)
		{
			_Era = Era;
			_GH = GH;
			_GV = GV;
            _FirstName = Maalintekija.FirstName;
            _LastName = Maalintekija.LastName;
            _Maalintekija = (Maalintekija.FirstName + " " + Maalintekija.LastName);
			_Syottaja1 = (Syottaja.FirstName + " " + Syottaja.LastName);
			_Syottaja2 = ("");
			_Tekoaika = Tekoaika.Teksti();
		}

		/// <summary>
		/// Same as the one-assist overload, with a Goalie as the assister.
		/// </summary>
		public MaaliTilasto(int Era, int GH, int GV, Player Maalintekija, Goalie Syottaja, Aika Tekoaika)
		{
			_Era = Era;
			_GH = GH;
			_GV = GV;
            _FirstName = Maalintekija.FirstName;
            _LastName = Maalintekija.LastName;
            _Maalintekija = (Maalintekija.FirstName + " " + Maalintekija.LastName);
			_Syottaja1 = (Syottaja.FirstName + " " + Syottaja.LastName);
			_Syottaja2 = ("");
			_Tekoaika = Tekoaika.Teksti();
		}
		public string Maalintekija
		{
			get{return _Maalintekija;}
			set{_Maalintekija = value;}
		}

		public string FirstName
		{
			get { return _FirstName; }
			set { _FirstName = value; }
		}
		
        public string LastName
        {
            get { return _LastName; }
            set { _LastName = value; }
        }

        public string Syottaja1
		{
			get{return _Syottaja1;}
			set{_Syottaja1 = value;}
		}

		public string Syottaja2
		{
			get{return _Syottaja2;}
			set{_Syottaja2 = value;}
		}

		public string MaalivahtiItsella
		{
			get{return _MaalivahtiItsella;}
			set{_MaalivahtiItsella = value;}
		}

		public string MaalivahtiVastustajalla
		{
			get{return _MaalivahtiVastustajalla;}
			set{_MaalivahtiVastustajalla = value;}
		}


		public int Era
		{
			get{return _Era;}
			set{_Era = value;}
		}

		public int GH
		{
			get{return _GH;}
			set{_GH = value;}
		}

		public int GV
		{
			get{return _GV;}
			set{_GV = value;}
		}

		public string Tekoaika
		{
			get{return _Tekoaika;}
			set{_Tekoaika = value;}
		}
            
		public bool PP
		{
			get{ return _PP;}
			set{_PP = value;}
		}

		public bool SH
		{
			get{ return _SH;}
			set{_SH = value;}
		}

		public bool GW
		{
			get{ return _GW;}
			set{_GW = value;}
		}

		public bool GT
		{
			get{ return _GT;}
			set{_GT = value;}
		}

		public bool FG
		{
			get{ return _FG;}
			set{_FG = value;}
		}

		public bool WG
		{
			get{ return _WG;}
			set{_WG = value;}
		}

		public bool EN
		{
			get{ return _EN;}
			set{_EN = value;}
		}

		public bool PS
		{
			get{ return _PS;}
			set{_PS = value;}
		}

		public bool OT
		{
			get{ return _OT;}
			set{_OT = value;}
		}

		/// <summary>
		/// Puts no separator between Tekoaika and the score. For example, Tekoaika "05:10", GH 2,
		/// GV 1, scorer "A B", Syottaja1 "C D", with PP and GW true, gives "05:102_1  A B (C D),
		/// PP, GW".
		/// </summary>
		public override string ToString()
		{
			string S = _Tekoaika + _GH.ToString() + "_" + _GV.ToString() + "  " + _Maalintekija;
				
			// Syottaja2 is printed only inside this branch, so a second assister with an empty
			// Syottaja1 never appears.
			if (_Syottaja1 != "")
			{
				S +=  " (" + _Syottaja1;
				if (_Syottaja2 != "")
				{
					S +=  ", " + _Syottaja2;
				}
				S += ")";
			}
			// When both flags in a pair are true, PP wins over SH, GW over GT and EN over PS; OT
			// and WG are independent. The suffixes come in the order PP/SH, OT, GW/GT, WG, EN/PS.
			if (_PP)
			{
				S += ", PP";
			}
			else if (_SH)
			{
				S += ", SH";
			}
		
			if (_OT)
			{
				S +=  ", OT";
			}
			if (_GW)
			{
				S += ", GW";
			}
			else if (_GT)
			{
				S += ", GT";
			}

			if (_WG)
			{
				S += ", WG";
			}

			if (_EN)
			{
				S += ", EN";
			}
			else if (_PS)
			{
				S += ", PS";
			}

			return S;
		}
	}
}
