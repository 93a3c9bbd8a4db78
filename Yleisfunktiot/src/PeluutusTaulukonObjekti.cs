/*
 * Saves and restores the game's tables, teams, line-ups and season settings as serializable
 * objects, and provides one small dialog. PeluutusTaulukonObjekti copies a DataGridView's values
 * and layout into plain lists and keeps the line-up lists handed to it. Joukkue holds a team's
 * names and colours, and can refill its name fields from the team list that Tiedostofunktiot
 * returns, matched on short name or nickname. Kokoonpanot nests Ketjut, which nests Kentallinen,
 * so one line-up holds a five-slot unit for every chain of every manpower situation.
 * KoodiMuunnokset turns a short text code into three integers, and Inrange compares two such
 * triples.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

namespace Yleisfunktiot
{
	/// <summary>
	/// Snapshot of a grid table that can be serialized. The row lists (_Rivit, _RivienKorkeudet,
	/// _RivienOtsikot) are parallel and indexed by row. The column lists (_SarakeOtsikot,
	/// _SarakeLeveydet) are parallel and indexed by column.
	/// </summary>
	[Serializable]
	public class PeluutusTaulukonObjekti
	{
		/// <summary>
		/// Peluttelu- ja Sarjataulukoiden objektin versio, joka serialisoidaan, että se voidaan tallentaa tiedostoon. 
		/// </summary>
		ArrayList _Rivit = new ArrayList() ;
		/// <summary>
		/// Each _Rivit entry is itself an ArrayList of that row's cell values, in column order.
		/// </summary>
		ArrayList _RivienKorkeudet= new ArrayList() ;
		ArrayList _RivienOtsikot = new ArrayList() ;
		ArrayList _SarakeOtsikot = new ArrayList() ;
		ArrayList _SarakeLeveydet = new ArrayList() ;
		/// <summary>
		/// Replaced by the constructor argument, so this initial object lasts only until
		/// construction ends.
		/// </summary>
		Tallennuskokoonpanot _PerusKoksu = new Tallennuskokoonpanot() ;
		ArrayList _Koksut = new ArrayList() ;
		/// <summary>
		/// Left as an empty list when the three-argument constructor is used, so callers can always
		/// read PlayoffKoksut without a null check.
		/// </summary>
		ArrayList _PlayoffKoksut = new ArrayList() ;
			
		/// <summary>
		/// Walks the grid row by row, then column by column. RowCount includes the uncommitted new
		/// row when the grid allows adding rows, so that row's values are captured too. Every cell
		/// and header value is stored as an object, so each must be of a serializable type before
		/// this snapshot can be saved.
		/// </summary>
		public PeluutusTaulukonObjekti(DataGridView Ruutu,Tallennuskokoonpanot PerusKoksu, ArrayList PelienKoksut)
		{
			for(int i = 0; i<Ruutu.RowCount;i=i+1)
			{
				ArrayList TmpSarja = new ArrayList();
				DataGridViewRow Rivi = Ruutu.Rows[i];
				_RivienKorkeudet.Add(Rivi.Height);

				for(int j = 0; j<Rivi.Cells.Count; j=j+1)
				{
					DataGridViewCell Solu = Rivi.Cells[j];
					// Only the Value is kept. Cell styles and formatting are not copied, so
					// restoring gives raw values back.
					TmpSarja.Add(Solu.Value);
				}
				_Rivit.Add(TmpSarja);
				_RivienOtsikot.Add(Rivi.HeaderCell.Value);
			}
			for(int i = 0; i < Ruutu.ColumnCount; i=i+1)
			{
				_SarakeOtsikot.Add(Ruutu.Columns[i].HeaderCell.Value);
				_SarakeLeveydet.Add(Ruutu.Columns[i].Width);
			}
			// Both line-up arguments are stored as references, not copied, so later changes to the
			// caller's list also show in this snapshot.
			_Koksut = PelienKoksut;
			_PerusKoksu = PerusKoksu;
		}

		/// <summary>
		/// Same capture as the three-argument constructor, and it also keeps the playoff line-ups.
		/// </summary>
		public PeluutusTaulukonObjekti(DataGridView Ruutu,Tallennuskokoonpanot PerusKoksu, ArrayList PelienKoksut,ArrayList PlayoffKoksut)
		{
			for(int i = 0; i<Ruutu.RowCount;i=i+1)
			{
				ArrayList TmpSarja = new ArrayList();
				DataGridViewRow Rivi = Ruutu.Rows[i];
				_RivienKorkeudet.Add(Rivi.Height);

				for(int j = 0; j<Rivi.Cells.Count; j=j+1)
				{
					DataGridViewCell Solu = Rivi.Cells[j];
					TmpSarja.Add(Solu.Value);
				}
				_Rivit.Add(TmpSarja);
				_RivienOtsikot.Add(Rivi.HeaderCell.Value);
			}
			for(int i = 0; i < Ruutu.ColumnCount; i=i+1)
			{
				_SarakeOtsikot.Add(Ruutu.Columns[i].HeaderCell.Value);
				_SarakeLeveydet.Add(Ruutu.Columns[i].Width);
			}
			_Koksut = PelienKoksut;
			_PerusKoksu = PerusKoksu;
			_PlayoffKoksut = PlayoffKoksut;
		}

		/// <summary>
		/// Returns the live list, so any change a caller makes alters the stored snapshot.
		/// </summary>
		public ArrayList Rivit()
		{
			return _Rivit;
		}

		public ArrayList RivienKorkeudet()
		{
			return _RivienKorkeudet;
		}

		public ArrayList RivienOtsikot()
		{
			return _RivienOtsikot;
		}

		public ArrayList SarakeOtsikot()
		{
			return _SarakeOtsikot;
		}

		public ArrayList SarakeLeveydet()
		{
			return _SarakeLeveydet;
		}

		public Tallennuskokoonpanot PerusKoksu
		{
			get {return _PerusKoksu;}
			set{_PerusKoksu=value;}
				
		}

		public ArrayList Koksut
		{
			get {return _Koksut;}
			set{_Koksut=value;}
				
		}
		public ArrayList  PlayoffKoksut
		{
			get {return _PlayoffKoksut;}
			set{_PlayoffKoksut=value;}
				
		}
	}
		#region ValitusOKCancelKaikki
		/// <summary>
		/// Summary description for ValitusOKCancelKaikki.
		/// </summary>
		public class ValitusOKCancelKaikki : System.Windows.Forms.Form
		{
			private System.ComponentModel.IContainer components;
			private System.Windows.Forms.Button OKnappi;
			private System.Windows.Forms.Button PeruutaNappi;
			private System.Windows.Forms.TextBox Teksti;
			private System.Windows.Forms.CheckBox SamaVastaus;
		
			/// <summary>
			/// The title and message are set after InitializeComponent, so they override the
			/// designer text "HUOM!!!".
			/// </summary>
			public ValitusOKCancelKaikki(string Otsikko, string Tekstilootanteksti)
			{
				//
				// Required for Windows Form Designer support
				//
				InitializeComponent();
				//
				this.Text = Otsikko;
				Teksti.Text = Tekstilootanteksti;
				// The handlers are attached here, outside the designer code, so the four-way
				// result below is what ShowDialog returns.
				OKnappi.Click += new System.EventHandler(this.OKnappi_Click);
				PeruutaNappi.Click += new System.EventHandler(this.PeruutaNappi_Click); 

			}
			/// <summary>
			/// Encodes two answers in one result. An unchecked box gives OK, a checked box gives
			/// Yes, meaning the caller should reuse this answer from now on. Setting DialogResult
			/// closes the modal form.
			/// </summary>
			private void OKnappi_Click(object sender, System.EventArgs e)
			{
				if(SamaVastaus.Checked)
				{
					this.DialogResult = DialogResult.Yes;
				}
				else
				{
					this.DialogResult = DialogResult.OK;
				}
			}
			/// <summary>
			/// The button's designer DialogResult is Cancel, but this Click handler runs after it
			/// and changes the result to No when the box is checked. Esc goes through the same
			/// handler because the button is the form's CancelButton. With ControlBox off, the two
			/// buttons and Esc are the only ways to close.
			/// </summary>
			private void PeruutaNappi_Click(object sender, System.EventArgs e)
			{	
				if(SamaVastaus.Checked)
				{
					this.DialogResult = DialogResult.No;
				}
				else
				{
					this.DialogResult = DialogResult.Cancel;
				}
			}
			#region Windows Form Designer generated code
			/// <summary>
			/// Clean up any resources being used.
			/// </summary>
			protected override void Dispose( bool disposing )
			{
				if( disposing )
				{
					if(components != null)
					{
						components.Dispose();
					}
				}
				base.Dispose( disposing );
			}
				
			/// <summary>
			/// Required method for Designer support - do not modify
			/// the contents of this method with the code editor.
			/// </summary>
			private void InitializeComponent()
			{
				System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ValitusOKCancelKaikki));
				this.OKnappi = new System.Windows.Forms.Button();
				this.PeruutaNappi = new System.Windows.Forms.Button();
				this.Teksti = new System.Windows.Forms.TextBox();
				this.SamaVastaus = new System.Windows.Forms.CheckBox();
				this.SuspendLayout();
				// 
				// OKnappi
				// 
				this.OKnappi.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
				this.OKnappi.Location = new System.Drawing.Point(12, 130);
				this.OKnappi.Name = "OKnappi";
				this.OKnappi.Size = new System.Drawing.Size(95, 40);
				this.OKnappi.TabIndex = 0;
				this.OKnappi.Text = "OK";
				this.OKnappi.UseVisualStyleBackColor = true;
				// 
				// PeruutaNappi
				// 
				this.PeruutaNappi.DialogResult = System.Windows.Forms.DialogResult.Cancel;
				this.PeruutaNappi.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
				this.PeruutaNappi.Location = new System.Drawing.Point(113, 130);
				this.PeruutaNappi.Name = "PeruutaNappi";
				this.PeruutaNappi.Size = new System.Drawing.Size(94, 40);
				this.PeruutaNappi.TabIndex = 1;
				this.PeruutaNappi.Text = "Peruuta";
				this.PeruutaNappi.UseVisualStyleBackColor = true;
				// 
				// Teksti
				// 
				this.Teksti.BackColor = System.Drawing.SystemColors.Control;
				this.Teksti.BorderStyle = System.Windows.Forms.BorderStyle.None;
				this.Teksti.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
				this.Teksti.Location = new System.Drawing.Point(12, 13);
				this.Teksti.Multiline = true;
				this.Teksti.Name = "Teksti";
				this.Teksti.Size = new System.Drawing.Size(195, 111);
				this.Teksti.TabIndex = 2;
				// 
				// SamaVastaus
				// 
				this.SamaVastaus.AutoSize = true;
				this.SamaVastaus.Location = new System.Drawing.Point(24, 176);
				this.SamaVastaus.Name = "SamaVastaus";
				this.SamaVastaus.Size = new System.Drawing.Size(174, 17);
				this.SamaVastaus.TabIndex = 3;
				this.SamaVastaus.Text = "Sama vastaus kaikkiin jatkossa";
				this.SamaVastaus.UseVisualStyleBackColor = true;
				// 
				// ValitusOKCancelKaikki
				// 
				this.AcceptButton = this.OKnappi;
				this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
				this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
				this.CancelButton = this.PeruutaNappi;
				this.ClientSize = new System.Drawing.Size(219, 205);
				this.ControlBox = false;
				this.Controls.Add(this.SamaVastaus);
				this.Controls.Add(this.Teksti);
				this.Controls.Add(this.PeruutaNappi);
				this.Controls.Add(this.OKnappi);
				this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
				this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
				this.MaximizeBox = false;
				this.MinimizeBox = false;
				this.Name = "ValitusOKCancelKaikki";
				this.ShowIcon = false;
				this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
				this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
				this.Text = "HUOM!!!";
				this.TopMost = true;
				this.ResumeLayout(false);
				this.PerformLayout();

			}
	
			#endregion
		}

		#endregion ValitusOKCancelKaikki	

		/// <summary>
		/// Team data that sorts by city plus name. The parameterless and bool constructors build
		/// the placeholder team and the total row, both from the current team count.
		/// </summary>
		[Serializable]
		public class Joukkue : IComparable
		{
			/// <summary>
			/// Joukkueen tiedot.
			/// </summary>
			int _JarjestysLuku;
			string _Kaupunki = "";
			string _JoukkueenNimi = "";
			string _LyhytNimi = "";
			string _KutsumaNimi = "";
			string _LisaNimi = "";
			string _Division = "";
			string _Owner = "";
			ArrayList _WanhatKutsumanimet = new ArrayList();
			/// <summary>
			/// Colour defaults: home is black with white text, away is grey (200,200,200) with
			/// black text. The two accent pairs are set the opposite way.
			/// </summary>
			Color _KotiPerusVari = Color.FromArgb(0,0,0);
			Color _KotiApuVari1 = Color.FromArgb(255,255,255);
			Color _KotiApuVari2 = Color.FromArgb(255,255,255);
			Color _KotiPerusVariTeksti = Color.FromArgb(255,255,255);
			Color _KotiApuVariTeksti1 = Color.FromArgb(0,0,0);
			Color _KotiApuVariTeksti2 = Color.FromArgb(0,0,0);
			Color _VierasPerusVari = Color.FromArgb(200,200,200);
			Color _VierasApuVari1 = Color.FromArgb(0,0,0);
			Color _VierasApuVari2 = Color.FromArgb(0,0,0);
			Color _VierasApuVariTeksti1 = Color.FromArgb(255,255,255);
			Color _VierasPerusVariTeksti = Color.FromArgb(0,0,0);
			Color _VierasApuVariTeksti2 = Color.FromArgb(255,255,255);

			/// <summary>
			/// The shorter constructors leave every colour at its field default, and this one also
			/// leaves Owner as "".
			/// </summary>
			public Joukkue(int Jarjestysluku, string Kaupunki, string JoukkueenNimi,string LyhytNimi,string KutsumaNimi,string LisaNimi,string Divisioona)
			{
				this._JarjestysLuku = Jarjestysluku;
				this._LyhytNimi = LyhytNimi;
				this._JoukkueenNimi = JoukkueenNimi;
				this._KutsumaNimi = KutsumaNimi;
				this._LisaNimi = LisaNimi;
				this._Kaupunki = Kaupunki;
				this._Division = Divisioona;
			}

			public Joukkue(int Jarjestysluku, string Kaupunki, string JoukkueenNimi,string LyhytNimi,string KutsumaNimi,string LisaNimi,string Divisioona,string Owner)
			{
				this._JarjestysLuku = Jarjestysluku;
				this._LyhytNimi = LyhytNimi;
				this._JoukkueenNimi = JoukkueenNimi;
				this._KutsumaNimi = KutsumaNimi;
				this._LisaNimi = LisaNimi;
				this._Kaupunki = Kaupunki;
				this._Division = Divisioona;
				this._Owner = Owner;
			}

			public Joukkue(int Jarjestysluku, string Kaupunki, string JoukkueenNimi,string LyhytNimi,string KutsumaNimi,string LisaNimi,string Divisioona,string Owner,Color KotiPerusVari,Color KotiApuVari1, Color KotiApuVari2,Color KotiPerusVariTeksti,Color KotiApuVariTeksti1, Color KotiApuVariTeksti2, Color VierasPerusVari, Color VierasApuVari1, Color VierasApuVari2, Color VierasPerusVariTeksti, Color VierasApuVariTeksti1, Color VierasApuVariTeksti2)
			{
				this._JarjestysLuku = Jarjestysluku;
				this._LyhytNimi = LyhytNimi;
				this._JoukkueenNimi = JoukkueenNimi;
				this._KutsumaNimi = KutsumaNimi;
				this._LisaNimi = LisaNimi;
				this._Kaupunki = Kaupunki;
				this._Division = Divisioona;
				this._Owner = Owner;
				this._KotiPerusVari = KotiPerusVari;
				this._KotiApuVari1 = KotiApuVari1;
				this._KotiApuVari2 = KotiApuVari2;
				this._KotiPerusVariTeksti = KotiPerusVariTeksti;
				this._KotiApuVariTeksti1 = KotiApuVariTeksti1;
				this._KotiApuVariTeksti2 = KotiApuVariTeksti2;
				this._VierasPerusVari = VierasPerusVari;
				this._VierasApuVari1 = VierasApuVari1;
				this._VierasApuVari2 = VierasApuVari2;
				this._VierasPerusVariTeksti = VierasPerusVariTeksti;
				this._VierasApuVariTeksti1 = VierasApuVariTeksti1;
				this._VierasApuVariTeksti2 = VierasApuVariTeksti2;
			}
			/// <summary>
			/// Placeholder team. Its order number equals the count of Tiedostofunktiot.Joukkueet(),
			/// one past the last index of that list, and it reads "Ei joukkuetta" with short name
			/// "---". It reads that list on every construction, including the construction of each
			/// Kokoonpanot.
			/// </summary>
			public Joukkue()
			{
				/// <summary>
				/// Käytetään Lyhytnimi ja Omistaja- ominaisuksien yhteydessä jos nimitiedot ovat virhellisiä.
				/// </summary>
				ArrayList Joukkueet = Tiedostofunktiot.Joukkueet();
				this._JarjestysLuku = Joukkueet.Count ;
				this._Kaupunki = "Ei joukkuetta";
				this._JoukkueenNimi = "";
				this._LyhytNimi = "---";
				this._KutsumaNimi = "";
				this._LisaNimi = "";
				this._Division = "";
				this._Owner = "";
			}

			/// <summary>
			/// Compares city and name joined with no separator, using string.CompareTo, which
			/// follows the current culture. The argument must be a non-null Joukkue: the cast
			/// throws on other types, and a null argument fails at the method call.
			/// </summary>
			public int CompareTo(object toinenJoukkue)
			{
				/// <summary>
				/// Järjestetään joukkueet kaupungin ja Nimen mukaan.
				/// </summary>
				Joukkue ToinenJoukkue = (Joukkue)toinenJoukkue;
				string ThisinJoukkue = this.Kaupunki()+this.JoukkueenNimi();
				string ToisenJoukkue = ToinenJoukkue.Kaupunki()+ToinenJoukkue.JoukkueenNimi();
				return ThisinJoukkue.CompareTo(ToisenJoukkue);
			}


			/// <summary>
			/// Total row team ("Yhteensä"/"YHT"), numbered count+1, one above the placeholder's
			/// count. The bool value is ignored and only picks this overload.
			/// </summary>
			public Joukkue(bool DummyBool)
			{
				/// <summary>
				/// Tarvitaan pelaajien pelityyppejä yms. tilastoitaessa. Tällä joukkueella ei ole pelaajaa ja tila keräystä(minuutit, otokset, pokeemiset yms.) varten.
				/// </summary>
				ArrayList Joukkueet = Tiedostofunktiot.Joukkueet();
				this._JarjestysLuku =Joukkueet.Count +1;
				this._Kaupunki = "Yhteensä";
				this._JoukkueenNimi = "";
				this._LyhytNimi = "YHT";
				this._KutsumaNimi = "";
				this._LisaNimi = "";
				this._Division = "";
				this._Owner = "";
			}

			/// <summary>
			/// Joins with a space even when the name is empty, so the placeholder prints as "Ei
			/// joukkuetta " with a trailing space.
			/// </summary>
			public override string ToString()
			{
				return _Kaupunki+" "+_JoukkueenNimi ;
			}


			public string JoukkueenNimi()
			{
				return _JoukkueenNimi;
			}

			public string Owner()
			{
				return _Owner;
			}
			/// <summary>
			/// Shares _Owner with the Owner() method, so setting Omistaja changes what Owner()
			/// returns.
			/// </summary>
			public string Omistaja
			{
				get{return _Owner;}
				set{_Owner = value;}

			}

			public ArrayList WanhatKutsumanimet
			{
				get{return _WanhatKutsumanimet;}
				set{_WanhatKutsumanimet = value;}
			}
			public void LisaaWanhaKutsumanimi(string WanhaKutsumanimi)
			{
				_WanhatKutsumanimet.Add(WanhaKutsumanimi);
			}

			/// <summary>
			/// Finds the first all-time team whose KutsumaNimi equals the argument and copies its
			/// order number and name fields into this object. With no match, this team becomes the
			/// placeholder. Division, owner and colours are never changed.
			/// </summary>
			public void LyhytnimiPitkastaNimesta(string Kutsumanimi	)
			{
				ArrayList Joukkueet = Tiedostofunktiot.JoukkueetAllTime();
				ArrayList Kutsumanimet = new ArrayList();
				for(int i =0; i<Joukkueet.Count;i++)
				{
					Joukkue Joukkis = (Joukkue)Joukkueet[i];
					Kutsumanimet.Add(Joukkis.KutsumaNimi());
				}
				Joukkue TmpJoukkis = new Joukkue();
				// ArrayList.Contains and IndexOf use Equals, so the match is exact and
				// case-sensitive. With duplicate nicknames, the first one in list order wins.
				if(Kutsumanimet.Contains(Kutsumanimi))
				{
					int i = Kutsumanimet.IndexOf(Kutsumanimi);
					TmpJoukkis = (Joukkue)Joukkueet[i];
				}
				this._JarjestysLuku = TmpJoukkis.Jarjestysluku();
				this._LyhytNimi = TmpJoukkis.Lyhytnimi;
				this._JoukkueenNimi = TmpJoukkis.JoukkueenNimi();
				this._KutsumaNimi = TmpJoukkis.KutsumaNimi();
				this._LisaNimi = TmpJoukkis.LisaNimi();
				this._Kaupunki = TmpJoukkis.Kaupunki();
			}
			/// <summary>
			/// The getter returns the stored abbreviation. The setter does not store its value
			/// directly but looks it up among the current teams.
			/// </summary>
			public string Lyhytnimi
			{
				get{return _LyhytNimi;}
				set
				{
					// Builds a list of abbreviations in the same order as Joukkueet, so an index
					// found in one list points to the same team in the other.
					ArrayList Joukkueet = Tiedostofunktiot.Joukkueet();
					ArrayList Lyhenteet = new ArrayList();
					for(int i =0; i<Joukkueet.Count;i++)
					{
						Joukkue Joukkis = (Joukkue)Joukkueet[i];
						Lyhenteet.Add(Joukkis.Lyhytnimi);
					}
					// Begins as the placeholder. An unknown abbreviation such as "XYZ" therefore
					// leaves Lyhytnimi as "---" and the city as "Ei joukkuetta".
					Joukkue TmpJoukkis = new Joukkue();
					if(Lyhenteet.Contains(value))
					{
						int i = Lyhenteet.IndexOf(value);
						TmpJoukkis = (Joukkue)Joukkueet[i];
					}
					this._JarjestysLuku = TmpJoukkis.Jarjestysluku();
					this._LyhytNimi = TmpJoukkis.Lyhytnimi;
					this._JoukkueenNimi = TmpJoukkis.JoukkueenNimi();
					this._KutsumaNimi = TmpJoukkis.KutsumaNimi();
					this._LisaNimi = TmpJoukkis.LisaNimi();
					this._Kaupunki = TmpJoukkis.Kaupunki();
				}
			}

			public string Kaupunki()
			{
				return _Kaupunki;
			}

			public string KutsumaNimi()
			{
				return _KutsumaNimi;
			}

			public string Division()
			{
				return _Division;
			}


			public string LisaNimi()
			{
				return _LisaNimi;
			}

			public int Jarjestysluku()
			{
				return _JarjestysLuku ;
			}

			public string LyhytNimi()
			{
				return _LyhytNimi;
			}

			public Color KotiPerusVari()
			{
				return _KotiPerusVari;
			}
			public Color KotiApuVari1()
			{
				return _KotiApuVari1;
			}
			public Color KotiApuVari2()
			{
				return _KotiApuVari2;
			}
			public Color KotiPerusVariTeksti()
			{
				return _KotiPerusVariTeksti;
			}
			public Color KotiApuVariTeksti1()
			{
				return _KotiApuVariTeksti1;
			}
			public Color KotiApuVariTeksti2()
			{
				return _KotiApuVariTeksti2;
			}

			public Color VierasPerusVari()
			{
				return _VierasPerusVari;
			}
			public Color VierasApuVari1()
			{
				return _VierasApuVari1;
			}
			public Color VierasApuVari2()
			{
				return _VierasApuVari2;
			}
			public Color VierasPerusVariTeksti()
			{
				return _VierasPerusVariTeksti;
			}
			public Color VierasApuVariTeksti1()
			{
				return _VierasApuVariTeksti1;
			}
			public Color VierasApuVariTeksti2()
			{
				return _VierasApuVariTeksti2;
			}
		}

		/// <summary>
		/// Season rules. Only the first three values have accessors here, and the other fields keep
		/// their initial values when the object is serialized.
		/// </summary>
		[Serializable]
		public class KaudenTiedot
		{
			/// <summary>
			/// Järjestelmän, sarjan asetukset kauteen (SSS_X). Esityksen teon yhteydessä kauden asetukset ylikirjoittavan asetustiedoston pohjaksi.
			/// </summary>
			public int AloitusVuosi
			{ 
				get{return _AloitusVuosi;} 
				set{_AloitusVuosi = value;} 
			}
			public int RunkosarjaPeleja
			{ 
				get{return _RunkosarjaPeleja;} 
				set{_RunkosarjaPeleja = value;} 
			}
			public int Joukkueita
			{ 
				get{return _Joukkueita;} 
				set{_Joukkueita = value;} 
			}

			int _AloitusVuosi = 2006;
			int _RunkosarjaPeleja = 44;
			int _Joukkueita=18;
			int _RunkoSarjaPelaajia=19;	
			int _RunkoSarjaMaalivahteja=2;	
			JatkoAjanTyyppi _RunkoSarjaJatkoAjanTyyppi=JatkoAjanTyyppi.Voittoon;	
			int _RunkoSarjaJatkoAjanKesto = 20;	
			/// <summary>
			/// Points per result in the regular season: W=3, T=1, L=0, OTW=2, OTL=1.
			/// </summary>
			int _RunkoSarjaPisteetW=3;	
			int _RunkoSarjaPisteetT=1;		
			int _RunkoSarjaPisteetL=0;		
			int _RunkoSarjaPisteetOTW=2;	
			int _RunkoSarjaPisteetOTL=1;	
			int _AllStarsPelaajia=18;	
			int _AllStarsMaalivahteja=3;	
			JatkoAjanTyyppi _AllStarsJatkoAjanTyyppi=JatkoAjanTyyppi.YksiJatkoAika;	
			int _AllStarsJatkoAjanKesto=5;	
			int _PlayoffsPelaajia=19;	
			int _PlayoffsMaalivahteja=2;	
			int _PlayoffsJatkoAjanKesto=20;							
			int _CUPPelaajia = 19;
			int _CUPMaalivahteja =2;
			int _CUPJatkoAjanKesto = 20;
			bool _CUPFinaaliNeutraalilla = true;
			int _SuperCUPPelaajia = 19;	
			int _SuperCUPMaalivahteja=2;	
			int _SuperCUPJatkoAjanKesto=20;		
			/// <summary>
			/// No initializer, so this is false, while _CUPFinaaliNeutraalilla starts as true.
			/// </summary>
			bool _SuperCUPFinaaliNeutraalilla;	
		}

		/// <summary>
		/// One unit of five skater slots. Each slot has its own bool flag, which defaults to false.
		/// </summary>
		[Serializable]
		public class Kentallinen
		{
			/// <summary>
			/// Kokoonpanon ketjujen rivijen objekti.
			/// </summary>
			bool _LWvaara;
			bool _Cvaara; 
			bool _RWvaara; 
			bool _LDvaara;
			bool _RDvaara;

			public bool LWvaara
			{
				get{return _LWvaara;}
				set{_LWvaara=value;}
			}
			public bool Cvaara
			{
				get{return _Cvaara;}
				set{_Cvaara=value;}
			}
			public bool RWvaara
			{
				get{return _RWvaara;}
				set{_RWvaara=value;}
			}
			public bool LDvaara
			{
				get{return _LDvaara;}
				set{_LDvaara=value;}
			}
			public bool RDvaara
			{
				get{return _RDvaara;}
				set{_RDvaara=value;}
			}

			/// <summary>
			/// Every slot starts with a new Player instead of null, so reading a slot never gives
			/// null unless a caller sets one.
			/// </summary>
			Player _LW = new Player();
			Player _C = new Player();
			Player _RW = new Player();
			Player _LD = new Player();
			Player _RD = new Player();

			public Player LW
			{
				get{return _LW;}
				set{_LW=value;}
			}
			public Player RW
			{
				get{return _RW;}
				set{_RW=value;}
			}
			public Player C
			{
				get{return _C;}
				set{_C=value;}
			}
			public Player LD
			{
				get{return _LD;}
				set{_LD=value;}
			}
			public Player RD
			{
				get{return _RD;}
				set{_RD=value;}
			}
		}

		/// <summary>
		/// Five units for one manpower situation. Every unit is built up front, so Kentta1 to
		/// Kentta5 are never null by default.
		/// </summary>
		[Serializable]
		public class Ketjut
		{
			/// <summary>
			/// Kokoonpanon ketjujen objekti.
			/// </summary>
			Kentallinen _Kentta1 = new Kentallinen();
			Kentallinen _Kentta2 = new Kentallinen();
			Kentallinen _Kentta3 = new Kentallinen();
			Kentallinen _Kentta4 = new Kentallinen();
			Kentallinen _Kentta5 = new Kentallinen();

			public Kentallinen Kentta1
			{
				get{return _Kentta1;}
				set{_Kentta1=value;}
			}
			public Kentallinen Kentta2
			{
				get{return _Kentta2;}
				set{_Kentta2=value;}
			}
			public Kentallinen Kentta3
			{
				get{return _Kentta3;}
				set{_Kentta3=value;}
			}
			public Kentallinen Kentta4
			{
				get{return _Kentta4;}
				set{_Kentta4=value;}
			}
			public Kentallinen Kentta5
			{
				get{return _Kentta5;}
				set{_Kentta5=value;}
			}

		}

		/// <summary>
		/// A full line-up: the player list, three goalies, three sixth-player slots, and one Ketjut
		/// for each of seven situations. Building one creates every nested object, the placeholder
		/// opponent included.
		/// </summary>
		[Serializable]
		public class Kokoonpanot
		{
			/// <summary>
			/// Kokoonpanon objekti, jolla siirretään, tallennetaan, avataan kokoonpanon sisältö. Tämä versio on tallennuksen kanssa käytettävä versio (vanha) pelaajien tunnisteelle merkkijono.
			/// </summary>
			int _Kierros;
			int _OsaOttelu;
			ArrayList _Pelaajat = new ArrayList() ;
			Player _KuudesPelaaja1 = new Player() ;
			Player _KuudesPelaaja2 = new Player() ;
			Player _KuudesPelaaja3 = new Player() ;
			Goalie _AloittavaMaalivahti = new Goalie(); 
			Goalie _VaraMaalivahti = new Goalie();
			Goalie _KolmasMaalivahti = new Goalie(); 
			Ketjut _Tasa5 = new Ketjut() ; 
			Ketjut _Tasa4 = new Ketjut() ; 
			Ketjut _Tasa3 = new Ketjut() ; 
			Ketjut _Ylivoima5 = new Ketjut() ; 
			Ketjut _Ylivoima4 = new Ketjut() ; 
			Ketjut _Alivoima4 = new Ketjut() ; 
			Ketjut _Alivoima3 = new Ketjut() ; 
			/// <summary>
			/// The placeholder opponent reads the team list through Tiedostofunktiot each time a
			/// Kokoonpanot is created.
			/// </summary>
			Joukkue _Vastustaja = new Joukkue();
			/// <summary>
			/// The namespace-qualified name makes this refer to the type and not to the property of
			/// the same name.
			/// </summary>
			Pelityyppi _Pelityyppi = Yleisfunktiot.Pelityyppi.Harjoitus20min;

			public Kokoonpanot()
			{
			}
			public ArrayList Pelaajat
			{
				get{return _Pelaajat;}
				set{_Pelaajat = value;}
			}
			public Joukkue Vastustaja
			{
				get{return _Vastustaja;}
				set{_Vastustaja =value;}
			}
			public int Kierros
			{
				get{return _Kierros;}
				set{_Kierros =value;}
			}
			public int OsaOttelu
			{
				get{return _OsaOttelu;}
				set{_OsaOttelu =value;}
			}

			public Pelityyppi Pelityyppi
			{
				get {return _Pelityyppi;}
				set{_Pelityyppi = value;}	
			}
			public Goalie AloittavaMaalivahti
			{
				get{return _AloittavaMaalivahti;}
				set{_AloittavaMaalivahti = value;}
			}
			public Goalie VaraMaalivahti
			{
				get{return _VaraMaalivahti;}
				set{_VaraMaalivahti = value;}
			}
			public Goalie KolmasMaalivahti
			{
				get{return _KolmasMaalivahti;}
				set{_KolmasMaalivahti = value;}
			}
			public Player KuudesPelaaja1
			{
				get{return _KuudesPelaaja1;}
				set{_KuudesPelaaja1 = value;}
			}
			public Player KuudesPelaaja2
			{
				get{return _KuudesPelaaja2;}
				set{_KuudesPelaaja2 = value;}
			}

			public Player KuudesPelaaja3
			{
				get{return _KuudesPelaaja3;}
				set{_KuudesPelaaja3 = value;}
			}
			public Ketjut Tasa5
			{
				get{return _Tasa5;}
				set{_Tasa5 = value;}
			}
			public Ketjut Tasa4
			{
				get{return _Tasa4;}
				set{_Tasa4 = value;}
			}
			public Ketjut Tasa3
			{
				get{return _Tasa3;}
				set{_Tasa3 = value;}
			}
			public Ketjut Ylivoima5
			{
				get{return _Ylivoima5;}
				set{_Ylivoima5 = value;}
			}
			public Ketjut Ylivoima4
			{
				get{return _Ylivoima4;}
				set{_Ylivoima4 = value;}
			}
			public Ketjut Alivoima4
			{
				get{return _Alivoima4;}
				set{_Alivoima4 = value;}
			}
			public Ketjut Alivoima3
			{
				get{return _Alivoima3;}
				set{_Alivoima3 = value;}
			}
		}

		[Serializable]
		public class KoodiMuunnokset
		{
			/// <summary>
			/// Epäkunnossa oleva koodimuunnossarja-luokka, joka muuntaa Yle-pelit koodit lyhimpään muotoon.
			/// </summary>
			public static bool Inrange(int[] Koodi,int[]Nopat)
			{
				// Compares the triples in order: first element, then second, then third. It
				// returns true when Nopat is at or below Koodi, a zero in Nopat[0] or Koodi[2]
				// matches anything, and an earlier element decides before later ones. For example,
				// Koodi {3,10,0} with Nopat {3,10,4} gives true, and Nopat {3,11,6} gives false.
				// Both arrays need at least three elements whenever the comparison reaches index
				// 2.
				bool Rajoissa = false;
				// A parsed code whose first digit is 0, like the {0,6,6} default, is in range of
				// every Koodi.
				if(Nopat[0] ==0)
				{
					Rajoissa = true;
				}
				else if(Nopat[0] < Koodi[0])
				{
					Rajoissa= true;
				}
				else if(Nopat[0] > Koodi[0])
				{
					Rajoissa= false;
				}
				else if(Nopat[1] < Koodi[1])
				{
					Rajoissa= true;
				}
				else if(Nopat[1] > Koodi[1])
				{
					Rajoissa= false;
				}
				else if(Koodi[2] == 0)
				{
					// A zero in the third place of Koodi accepts any third value once the first
					// two are equal.
					Rajoissa= true;
				}
				else
				{
					if(Nopat[2] <= Koodi[2])
					{
						Rajoissa= true;
					}
					else
					{
						Rajoissa= false;
					}
				}
				return Rajoissa;
			}
			/// <summary>
			/// Adds every element, so an empty array gives 0.
			/// </summary>
			public static int Sum(int[] Summattava)
			{
				int Tulos = 0;
				for(int i=0;i<Summattava.Length;i++)
				{
					Tulos=Tulos+Summattava[i];
				}
				return Tulos;
			}

			/// <summary>
			/// Default triple {0,6,6}, the same value the parser returns for a code that starts
			/// with "0".
			/// </summary>
			public static int[] TekstiKoodi2NumKoodi()
			{
				int[] Nopat = new int[3];
				Nopat[0] = 0;
				Nopat[1] = 6;
				Nopat[2] = 6;
				return Nopat;
			}

			/// <summary>
			/// Parses a code into {first, second, third}, with 6 as the default second and third.
			/// The code needs at least one character, and every slice it reads must be digits, or
			/// Substring or Convert.ToInt32 throws.
			/// </summary>
			public static int[] TekstiKoodi2NumKoodi(string TekstiKoodi	)
			{
				int[] Nopat = new int[3];
				Nopat[0] = 0;
				Nopat[1] = 6;
				Nopat[2] = 6;

				// A leading "0" skips parsing and returns {0,6,6}. Character index 1 is never
				// read, so it works as a separator.
				if(TekstiKoodi.Substring(0,1) !="0" )
				{
					Nopat[0]=Convert.ToInt32(TekstiKoodi.Substring(0,1));

					if(TekstiKoodi.Length ==3)
					{
						// Length 3, for example "3 4", gives {3,4,6}.
						Nopat[1]=Convert.ToInt32(TekstiKoodi.Substring(2,1));
					}
					else if(TekstiKoodi.Length == 4 )
					{
						// Length 4, for example "3 12", gives {3,12,6}.
						Nopat[1]=Convert.ToInt32(TekstiKoodi.Substring(2,2));
					}
					else if(TekstiKoodi.Substring(3,1) =="(" )
					{
						// A one-digit second part followed by "(", for example "3 4(2)", gives
						// {3,4,2}.
						Nopat[1]=Convert.ToInt32(TekstiKoodi.Substring(2,1));
						Nopat[2]=Convert.ToInt32(TekstiKoodi.Substring(4,1));
					}
					else if(TekstiKoodi.Substring(4,1) =="(" )
					{
						// A two-digit second part followed by "(", for example "3 12(5)", gives
						// {3,12,5}.
						Nopat[1]=Convert.ToInt32(TekstiKoodi.Substring(2,2));
						Nopat[2]=Convert.ToInt32(TekstiKoodi.Substring(5,1));
					}
					else if(TekstiKoodi.Substring(3,1) ==" " )
					{
						// A one-digit second part followed by a space keeps the third value at 6.
						// For example, "3 4 x" gives {3,4,6}.
						Nopat[1]=Convert.ToInt32(TekstiKoodi.Substring(2,1));
					}
					else
					{
						// Any other longer code reads characters 2 and 3 as a two-digit second
						// value, and the third value stays 6.
						Nopat[1]=Convert.ToInt32(TekstiKoodi.Substring(2,2));
					}
				}
				return Nopat;
			}
		}


	}
