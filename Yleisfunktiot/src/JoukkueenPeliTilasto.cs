/*
 * Holds one team's side of a single match as a serializable record. It stores the identifying
 * values (season, game type, round, sub-match, this team, opponent, home flag), the player stat
 * list, up to three goalie stat objects, ArrayLists of itemised events and many int counters.
 * Every member is a plain get/set property with no validation or computation, so a total and its
 * matching list agree only if callers update both. The argument constructors copy the given values
 * and references and set _GP to 1. The parameterless one leaves every counter at zero and every
 * reference field holding a fresh empty object.
 */
using System;

namespace Yleisfunktiot
{
	[Serializable]
	public class JoukkueenPeliTilasto
	{
		/// <summary>
		/// The field initializer runs before either argument constructor body, which then
		/// overwrites it, so only the parameterless constructor keeps the KausiVuosi.Vuosi1()
		/// value.
		/// </summary>
		private int _Kausi = KausiVuosi.Vuosi1();

		private Pelityyppi _Pelintyyppi = Pelityyppi.Harjoitus5min;

		/// <summary>
		/// _NykyinenJoukkue is set by neither argument constructor, so it stays a fresh Joukkue
		/// until its setter replaces it, independent of TamaJoukkue.
		/// </summary>
		private Joukkue _NykyinenJoukkue = new Joukkue();
		private Joukkue _TamaJoukkue = new Joukkue();
		private Joukkue _Vastustaja = new Joukkue();

		/// <summary>
		/// The Erittain lists are untyped ArrayLists kept apart from the matching int counters;
		/// nothing here keeps a list's Count equal to its counter, so code that adds an item must
		/// also bump the total itself.
		/// </summary>
		private System.Collections.ArrayList _MaalitForErittain = new System.Collections.ArrayList();
		private System.Collections.ArrayList _MaalitAgErittain = new System.Collections.ArrayList();
		
		private System.Collections.ArrayList _VedotForErittain = new System.Collections.ArrayList();
		private System.Collections.ArrayList _VedotAgErittain = new System.Collections.ArrayList();

		private System.Collections.ArrayList _VaaratForErittain = new System.Collections.ArrayList();
		private System.Collections.ArrayList _VaaratAgErittain = new System.Collections.ArrayList();

		private System.Collections.ArrayList _PelaajienTilastot = new System.Collections.ArrayList();

		private int _Kierros = 0;
		private int _Osaottelu = 0;
		
		/// <summary>
		/// Left at 0 by the parameterless constructor and set to 1 by both argument constructors.
		/// </summary>
		private int _GP = 0;
		private int _MaalitFor = 0;
		private int _MaalitAg = 0;

		private int _VedotFor = 0;
		private int _VedotAg = 0;
		private int _VaaratFor = 0;
		private int _VaaratAg = 0;

		private int _VedotPPFor = 0;
		private int _VedotPPAg = 0;
		private int _VaaratPPFor = 0;
		private int _VaaratPPAg = 0;


		private int _VedotSHFor = 0;
		private int _VedotSHAg = 0;
		private int _VaaratSHFor = 0;
		private int _VaaratSHAg = 0;


		/// <summary>
		/// Several of these field names differ from their properties: _RuudutYhteensa is exposed as
		/// Ruudut, _PPRuudut5Yhteensa as RuudutPP5, and so on, so search by field name when tracing
		/// a property.
		/// </summary>
		private int _RuudutYhteensa = 0;
		private int _PPRuudutYhteensa = 0;
		private int _PPRuudut5Yhteensa = 0;
		private int _PPRuudut4Yhteensa = 0;
		private int _SHRuudutYhteensa = 0;
		private int _SHRuudut3Yhteensa = 0;
		private int _SHRuudut4Yhteensa = 0;
		private int _YlivoimienMaara = 0;
		private int _AlivoimienMaara = 0;

		private int _Ylivoimien2Maara = 0;
		private int _Alivoimien2Maara = 0;


		private int _YlivoimamaalitFor = 0;
		private int _YlivoimamaalitAg = 0;
		private int _AlivoimamaalitFor = 0;
		private int _AlivoimamaalitAg = 0;
		
		private bool _Koti = false;

		/// <summary>
		/// The three goalie stat slots start as new objects, so none is null after construction;
		/// the argument constructors replace the first two, and only the eleven-argument one
		/// replaces the third.
		/// </summary>
		private MaalivahdinPeliTilasto _AloittavanMokenTilasto = new MaalivahdinPeliTilasto();
		private MaalivahdinPeliTilasto _VaraMokenTilasto = new MaalivahdinPeliTilasto();
		private MaalivahdinPeliTilasto _KolmannenMokenTilasto = new MaalivahdinPeliTilasto();

		private int _TeamShutOuts = 0;
		private int _BenchMinors = 0;

		private int _W = 0;
		private int _L = 0;
		private int _T = 0;
		private int _OTW = 0;
		private int _OTL = 0;
		private int _P = 0;
		/// <summary>
		/// Stored as a decimal and only assigned through its setter; nothing in this class derives
		/// it from W, L, T or the other result counters.
		/// </summary>
		private decimal _PCT = 0;

		public JoukkueenPeliTilasto()
		{
		}

		/// <summary>
		/// pelaajientilastot is stored as the same ArrayList object the caller holds, so later Add
		/// or Remove through either reference shows in both. A null Aloittava or Vara throws
		/// NullReferenceException when .Tilasto is read. The third goalie slot keeps its empty
		/// default.
		/// </summary>
		public JoukkueenPeliTilasto(int kausi, Pelityyppi pelintyyppi, int kierros, int ottelu,
			Joukkue tamajoukkue, Joukkue vastustaja, bool koti, 
			System.Collections.ArrayList pelaajientilastot, 
			Goalie Aloittava, Goalie Vara)
		{
			_Kausi = kausi;
			_Pelintyyppi = pelintyyppi;
			_Kierros = kierros;
			_Osaottelu = ottelu;
			_TamaJoukkue = tamajoukkue;
			_Vastustaja = vastustaja;
			_Koti = koti;
			_PelaajienTilastot = pelaajientilastot;
			_AloittavanMokenTilasto = Aloittava.Tilasto;
			_VaraMokenTilasto = Vara.Tilasto;
			_GP = 1;
		}

		/// <summary>
		/// Same as the ten-argument constructor plus Kolmas, whose Tilasto fills the third goalie
		/// slot; a null Kolmas also throws NullReferenceException.
		/// </summary>
		public JoukkueenPeliTilasto(int kausi, Pelityyppi pelintyyppi, int kierros, int ottelu,
			Joukkue tamajoukkue, Joukkue vastustaja, bool koti, 
			System.Collections.ArrayList pelaajientilastot, 
			Goalie Aloittava, Goalie Vara, Goalie Kolmas)
		{
			_Kausi = kausi;
			_Pelintyyppi = pelintyyppi;
			_Kierros = kierros;
			_Osaottelu = ottelu;
			_TamaJoukkue = tamajoukkue;
			_Vastustaja = vastustaja;
			_Koti = koti;
			_PelaajienTilastot = pelaajientilastot;
			_AloittavanMokenTilasto = Aloittava.Tilasto;
			_VaraMokenTilasto = Vara.Tilasto;
			_KolmannenMokenTilasto = Kolmas.Tilasto;
			_GP = 1;
		}

		public int GP
		{
			get{return _GP;}
			set{_GP = value;}
		}


		public MaalivahdinPeliTilasto AloittavanMokenTilasto
		{
			get{return _AloittavanMokenTilasto;}
			set{_AloittavanMokenTilasto = value;}
		}

		public MaalivahdinPeliTilasto VaraMokenTilasto
		{
			get{return _VaraMokenTilasto;}
			set{_VaraMokenTilasto = value;}
		}
		public MaalivahdinPeliTilasto KolmannenMokenTilasto
		{
			get{return _KolmannenMokenTilasto;}
			set{_KolmannenMokenTilasto = value;}
		}


		public bool Koti
		{
			get{return _Koti;}
			set{_Koti = value;}
		}
		public Joukkue TamaJoukkue
		{
			get{return _TamaJoukkue;}
			set{_TamaJoukkue = value;}
		}



		public Joukkue NykyinenJoukkue
		{
			get{return _NykyinenJoukkue;}
			set{_NykyinenJoukkue = value;}
		}

		public Joukkue Vastustaja
		{
			get{return _Vastustaja;}
			set{_Vastustaja = value;}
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


		public Pelityyppi Pelintyyppi
		{
			get{return _Pelintyyppi;}
			set{_Pelintyyppi = value;}
		}

		public int Kausi
		{
			get{return _Kausi;}
			set{_Kausi = value;}
		}

		public int MaalitFor
		{
			get{return _MaalitFor;}
			set{_MaalitFor = value;}
		}

		public int MaalitAg
		{
			get{return _MaalitAg;}
			set{_MaalitAg = value;}
		}


		public int VedotFor
		{
			get{return _VedotFor;}
			set{_VedotFor = value;}
		}

		public int VaaratFor
		{
			get{return _VaaratFor;}
			set{_VaaratFor = value;}
		}

		public int VaaratAg
		{
			get{return _VaaratAg;}
			set{_VaaratAg = value;}
		}


		public int VedotSHFor
		{
			get{return _VedotSHFor;}
			set{_VedotSHFor = value;}
		}
		public int VedotSHAg
		{
			get{return _VedotSHAg;}
			set{_VedotSHAg = value;}
		}
		public int VaaratSHFor
		{
			get{return _VaaratSHFor;}
			set{_VaaratSHFor = value;}
		}
		public int VaaratSHAg
		{
			get{return _VaaratSHAg;}
			set{_VaaratSHAg = value;}
		}
		public int VedotPPFor
		{
			get{return _VedotPPFor;}
			set{_VedotPPFor = value;}
		}
		public int VedotPPAg
		{
			get{return _VedotPPAg;}
			set{_VedotPPAg = value;}
		}
		public int VaaratPPFor
		{
			get{return _VaaratPPFor;}
			set{_VaaratPPFor = value;}
		}
		public int VaaratPPAg
		{
			get{return _VaaratPPAg;}
			set{_VaaratPPAg = value;}
		}


		public System.Collections.ArrayList VedotForErittain
		{
			get{return _VedotForErittain;}
			set{_VedotForErittain = value;}
		}

		public System.Collections.ArrayList VedotAgErittain
		{
			get{return _VedotAgErittain;}
			set{_VedotAgErittain = value;}
		}

		public System.Collections.ArrayList VaaratForErittain
		{
			get{return _VaaratForErittain;}
			set{_VaaratForErittain = value;}
		}

		public System.Collections.ArrayList VaaratAgErittain
		{
			get{return _VaaratAgErittain;}
			set{_VaaratAgErittain = value;}
		}

		public System.Collections.ArrayList MaalitForErittain
		{
			get{return _MaalitForErittain;}
			set{_MaalitForErittain = value;}
		}

		public System.Collections.ArrayList MaalitAgErittain
		{
			get{return _MaalitAgErittain;}
			set{_MaalitAgErittain = value;}
		}


		public int VedotAg
		{
			get{return _VedotAg;}
			set{_VedotAg = value;}
		}

		/// <summary>
		/// Reads and writes _RuudutYhteensa; the PP and SH forms and their numbered splits are
		/// separate fields that are neither summed into it nor checked against it.
		/// </summary>
		public int Ruudut
		{
			get{return _RuudutYhteensa;}
			set{_RuudutYhteensa = value;}
		}

		public int RuudutPP
		{
			get{return _PPRuudutYhteensa;}
			set{_PPRuudutYhteensa = value;}
		}

		public int RuudutPP5
		{
			get{return _PPRuudut5Yhteensa;}
			set{_PPRuudut5Yhteensa = value;}
		}

		public int RuudutPP4
		{
			get{return _PPRuudut4Yhteensa;}
			set{_PPRuudut4Yhteensa = value;}
		}

		public int RuudutSH
		{
			get{return _SHRuudutYhteensa;}
			set{_SHRuudutYhteensa = value;}
		}

		public int RuudutSH3
		{
			get{return _SHRuudut3Yhteensa;}
			set{_SHRuudut3Yhteensa = value;}
		}

		public int RuudutSH4
		{
			get{return _SHRuudut4Yhteensa;}
			set{_SHRuudut4Yhteensa = value;}
		}

		public int YlivoimienMaara
		{
			get{return _YlivoimienMaara;}
			set{_YlivoimienMaara = value;}
		}

		public int Ylivoimien2Maara
		{
			get{return _Ylivoimien2Maara;}
			set{_Ylivoimien2Maara = value;}
		}

		public int AlivoimienMaara
		{
			get{return _AlivoimienMaara;}
			set{_AlivoimienMaara = value;}
		}

		public int Alivoimien2Maara
		{
			get{return _Alivoimien2Maara;}
			set{_Alivoimien2Maara = value;}
		}

		public int YlivoimamaalitFor
		{
			get{return _YlivoimamaalitFor;}
			set{_YlivoimamaalitFor = value;}
		}

		public int YlivoimamaalitAg
		{
			get{return _YlivoimamaalitAg;}
			set{_YlivoimamaalitAg = value;}
		}

		public int AlivoimamaalitFor
		{
			get{return _AlivoimamaalitFor;}
			set{_AlivoimamaalitFor = value;}
		}

		public int AlivoimamaalitAg
		{
			get{return _AlivoimamaalitAg;}
			set{_AlivoimamaalitAg = value;}
		}


		/// <summary>
		/// Returns the stored list object itself, so callers can add or remove player records in
		/// place.
		/// </summary>
		public System.Collections.ArrayList PelaajienTilastot
		{
			get{return _PelaajienTilastot;}
			set{_PelaajienTilastot = value;}
		}

		public int TeamShutOuts
		{
			get{return _TeamShutOuts;}
			set{_TeamShutOuts = value;}
		}
		
		public int BenchMinors
		{
			get{return _BenchMinors;}
			set{_BenchMinors = value;}
		}
		
		public int W
		{
			get{return _W;}
			set{_W = value;}
		}

		public int T
		{
			get{return _T;}
			set{_T = value;}
		}

		public int L
		{
			get{return _L;}
			set{_L = value;}
		}
		public int OTL
		{
			get{return _OTL;}
			set{_OTL = value;}
		}

		public int OTW
		{
			get{return _OTW;}
			set{_OTW = value;}
		}

		public decimal PCT
		{
			get{return _PCT;}
			set{_PCT = value;}
		}

		/// <summary>
		/// P is a plain stored int like W, T, L, OTL and OTW; no property here computes it from the
		/// others.
		/// </summary>
		public int P
		{
			get{return _P;}
			set{_P = value;}
		}
	}
}
