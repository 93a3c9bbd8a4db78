/*
 * Holds a whole match as a serializable record, split into home values (H suffix) and visitor
 * values (V suffix). The argument constructors store the match identifiers and teams. They also
 * build one JoukkueenPeliTilasto per side, passing the teams in swapped order so each record sees
 * itself as TamaJoukkue. The two constructors differ only in whether third goalies are passed.
 * Everything else is plain get/set properties with no computation.
 */
using System;
using System.Collections;

namespace Yleisfunktiot
{
	[Serializable]
	public class PelinTilasto
	{
		private int _Kausi = KausiVuosi.Vuosi1() ;

		private Pelityyppi _Pelintyyppi = Pelityyppi.Harjoitus5min;

		private Joukkue _Kotijoukkue = new Joukkue();
		private Joukkue _Vierasjoukkue = new Joukkue();

		private int _Kierros = 0;
		private int _Osaottelu = 0;
		/// <summary>
		/// Maalit, Penat and Loukkaantuneet are untyped ArrayLists; their element type is fixed
		/// only by the code that fills them.
		/// </summary>
		private ArrayList _Maalit = new ArrayList();

		/// <summary>
		/// These H/V totals are separate from the counters inside the two JoukkueenPeliTilasto
		/// records; nothing here keeps the two sets equal.
		/// </summary>
		private int _MaalitH = 0;
		private int _MaalitV = 0;

		private int _VedotH = 0;
		private int _VedotV = 0;

		private int _VaaratH = 0;
		private int _VaaratV = 0;

		private int _YVMaalitH = 0;
		private int _YVMaalitV = 0;

		private int _AVMaalitH = 0;
		private int _AVMaalitV = 0;

		private int _YlivoimatH = 0;
		private int _YlivoimatV = 0;

		private int _Ylivoimat2H = 0;
		private int _Ylivoimat2V = 0;

		private ArrayList _MaalitErittain = new ArrayList();
		private ArrayList _VedotErittain = new ArrayList();
		private ArrayList _VaaratErittain = new ArrayList();
		private ArrayList _Penat = new ArrayList();

		/// <summary>
		/// The default empty records keep both sides non-null for the parameterless constructor;
		/// the argument constructors replace them.
		/// </summary>
		private JoukkueenPeliTilasto _JoukkueenPeliTilastoH = new JoukkueenPeliTilasto();
		private JoukkueenPeliTilasto _JoukkueenPeliTilastoV = new JoukkueenPeliTilasto();

		private int _ConnectionLuvut = 0;

		private ArrayList _Loukkaantuneet = new ArrayList();

		public PelinTilasto()
		{
		}

		/// <summary>
		/// The goalie arguments alternate home and visitor (AloittavaH, AloittavaV, VaraH, VaraV,
		/// KolmasH, KolmasV). Each H goalie goes to the home record and each V goalie to the
		/// visitor record, so passing them in the wrong positions silently swaps goalies between
		/// teams.
		/// </summary>
		public PelinTilasto(int kausi, Pelityyppi pelintyyppi, int kierros, int ottelu, Joukkue kotijoukkue, Joukkue vierasjoukkue, 
			ArrayList PelaajatH, ArrayList PelaajatV, Goalie AloittavaH, Goalie AloittavaV, Goalie VaraH, Goalie VaraV, Goalie KolmasH, Goalie KolmasV)
		{
			_Kausi = kausi;
			_Kierros = kierros;
			_Osaottelu = ottelu;
			_Pelintyyppi = pelintyyppi;
			_Kotijoukkue = kotijoukkue;
			_Vierasjoukkue = vierasjoukkue;
			// The home record gets kotijoukkue as TamaJoukkue, vierasjoukkue as Vastustaja and
			// Koti true. The visitor record gets the teams swapped and Koti false, and both
			// records start with GP 1.
			_JoukkueenPeliTilastoH = new JoukkueenPeliTilasto(kausi, pelintyyppi, kierros, ottelu, kotijoukkue, vierasjoukkue, true, PelaajatH, AloittavaH, VaraH, KolmasH);
			_JoukkueenPeliTilastoV = new JoukkueenPeliTilasto(kausi, pelintyyppi, kierros, ottelu, vierasjoukkue, kotijoukkue, false, PelaajatV, AloittavaV, VaraV, KolmasV);

		}

		/// <summary>
		/// In the two-goalie variant, each team record keeps its default empty
		/// KolmannenMokenTilasto.
		/// </summary>
		public PelinTilasto(int kausi, Pelityyppi pelintyyppi, int kierros, int ottelu, Joukkue kotijoukkue, Joukkue vierasjoukkue, 
			ArrayList PelaajatH, ArrayList PelaajatV, Goalie AloittavaH, Goalie AloittavaV, Goalie VaraH, Goalie VaraV)
		{
			_Kausi = kausi;
			_Kierros = kierros;
			_Osaottelu = ottelu;
			_Pelintyyppi = pelintyyppi;
			_Kotijoukkue = kotijoukkue;
			_Vierasjoukkue = vierasjoukkue;
			_JoukkueenPeliTilastoH = new JoukkueenPeliTilasto(kausi, pelintyyppi, kierros, ottelu, kotijoukkue, vierasjoukkue, true, PelaajatH, AloittavaH, VaraH );
			_JoukkueenPeliTilastoV = new JoukkueenPeliTilasto(kausi, pelintyyppi, kierros, ottelu, vierasjoukkue, kotijoukkue, false, PelaajatV, AloittavaV, VaraV);

		}

		public int Kausi
		{
			get{return _Kausi;}
			set{_Kausi = value;}
		}

		public ArrayList Loukkaantuneet
		{
			get{return _Loukkaantuneet;}
			set{_Loukkaantuneet = value;}
		}

		public ArrayList Maalit
		{
			get{return _Maalit;}
			set{_Maalit = value;}
		}

		public ArrayList Penat
		{
			get{return _Penat;}
			set{_Penat = value;}
		}

		public JoukkueenPeliTilasto JoukkueenPeliTilastoH
		{
			get{return _JoukkueenPeliTilastoH;}
			set{_JoukkueenPeliTilastoH = value;}
		}

		public JoukkueenPeliTilasto JoukkueenPeliTilastoV
		{
			get{return _JoukkueenPeliTilastoV;}
			set{_JoukkueenPeliTilastoV = value;}
		}

		public Joukkue Kotijoukkue
		{
			get{return _Kotijoukkue;}
			set{_Kotijoukkue = value;}
		}

		public Joukkue Vierasjoukkue
		{
			get{return _Vierasjoukkue;}
			set{_Vierasjoukkue = value;}
		}

		public Pelityyppi Pelintyyppi
		{
			get{return _Pelintyyppi;}
			set{_Pelintyyppi = value;}
		}

		public int ConnectionLuvut
		{
			get{return _ConnectionLuvut;}
			set{_ConnectionLuvut = value;}
		}

		public int Kierros
		{
			get{return _Kierros;}
			set{_Kierros = value;}
		}

		public int Osaottelu
		{
			get{return _Osaottelu;}
			set{_Osaottelu = value;}
		}

		/// <summary>
		/// MaalitH and MaalitV are only stored; nothing here counts the entries in Maalit to
		/// produce them.
		/// </summary>
		public int MaalitH
		{
			get{return _MaalitH;}
			set{_MaalitH = value;}
		}

		public int MaalitV
		{
			get{return _MaalitV;}
			set{_MaalitV = value;}
		}

		public int VedotH
		{
			get{return _VedotH;}
			set{_VedotH = value;}
		}

		public int VedotV
		{
			get{return _VedotV;}
			set{_VedotV = value;}
		}

		public int VaaratH
		{
			get{return _VaaratH;}
			set{_VaaratH = value;}
		}

		public int VaaratV
		{
			get{return _VaaratV;}
			set{_VaaratV = value;}
		}

		public int YVMaalitH
		{
			get{return _YVMaalitH;}
			set{_YVMaalitH = value;}
		}

		public int YVMaalitV
		{
			get{return _YVMaalitV;}
			set{_YVMaalitV = value;}
		}

		public int AVMaalitH
		{
			get{return _AVMaalitH;}
			set{_AVMaalitH = value;}
		}

		public int AVMaalitV
		{
			get{return _AVMaalitV;}
			set{_AVMaalitV = value;}
		}

		public int YlivoimatH
		{
			get{return _YlivoimatH;}
			set{_YlivoimatH = value;}
		}

		public int YlivoimatV
		{
			get{return _YlivoimatV;}
			set{_YlivoimatV = value;}
		}

		/// <summary>
		/// Stored independently of Ylivoimien2Maara in the team records; setting one does not
		/// change the other.
		/// </summary>
		public int Ylivoimat2H
		{
			get{return _Ylivoimat2H;}
			set{_Ylivoimat2H = value;}
		}

		public int Ylivoimat2V
		{
			get{return _Ylivoimat2V;}
			set{_Ylivoimat2V = value;}
		}
	}
}
