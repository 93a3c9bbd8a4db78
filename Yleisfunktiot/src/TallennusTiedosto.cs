/*
 * Keeps everything needed to restore one game as plain fields, each behind a get/set property that
 * only reads or replaces the field, with no checks and no other logic, so no call order is
 * required. Most values come in pairs suffixed H and V, one per team, as the comments on PelaajatH
 * and PelaajatV show. Getters hand out the stored reference itself, so editing a returned array,
 * ArrayList, Player or Goalie changes this object's state directly. A setter makes the object
 * share whatever instance it is given.
 */
using System;
using System.Collections;
namespace Yleisfunktiot
{
	/// <summary>
	/// Yksittäisestä pelistä tallennettavat tiedot
	/// </summary>
	[Serializable]
	public class TallennusTiedosto
	{
		/// <summary>
		/// Created eagerly, like the other Player, Goalie, array and list fields, so their getters
		/// return a ready object on a fresh instance. No setter rejects null, so a getter can still
		/// return null after a caller has passed null in.
		/// </summary>
		private PelinTilasto _Tilasto = new PelinTilasto();
		private Tallennuskokoonpanot _KokoonpanotH = new Tallennuskokoonpanot();
		private Tallennuskokoonpanot _KokoonpanotV = new Tallennuskokoonpanot();

		/// <summary>
		/// Each of the five slots LWH to RDH starts as its own empty Player, not null and not one
		/// shared object. Assigning the same Player to two slots through the setters makes them
		/// share one instance, so a change made through one slot shows in the other.
		/// </summary>
		private Player _LWH = new Player();
		private Player _CH = new Player();
		private Player _RWH = new Player();
		private Player _LDH = new Player();
		private Player _RDH = new Player();

		/// <summary>
		/// The same five slots for the V side, each again a separate placeholder Player.
		/// </summary>
		private Player _LWV = new Player();
		private Player _CV = new Player();
		private Player _RWV = new Player();
		private Player _LDV = new Player();
		private Player _RDV = new Player();

		/// <summary>
		/// SixthH and SixthV sit outside the five-slot groups above and also start as placeholder
		/// Players.
		/// </summary>
		private Player _SixthH = new Player();
		private Player _SixthV = new Player();

		/// <summary>
		/// There are six Kentalliset slots per side: the same five position suffixes plus Sixth.
		/// They are stored apart from LWH and the rest, so a new object holds twelve more
		/// independent Player instances, and nothing here keeps the two sets in step.
		/// </summary>
		private Player _KentallisetHLW = new Player();
		private Player _KentallisetHC = new Player();
		private Player _KentallisetHRW = new Player();
		private Player _KentallisetHLD = new Player();
		private Player _KentallisetHRD = new Player();
		private Player _KentallisetHSixth = new Player();

		private Player _KentallisetVLW = new Player();
		private Player _KentallisetVC = new Player();
		private Player _KentallisetVRW = new Player();
		private Player _KentallisetVLD = new Player();
		private Player _KentallisetVRD = new Player();
		private Player _KentallisetVSixth = new Player();

		/// <summary>
		/// A fresh object has _Kiekollinen as an empty Player, _KieJouKoti as true and
		/// _KiekollisenPaikka as Paikka.G. These three fields are independent, so setting one does
		/// not update the others.
		/// </summary>
		private Player _Kiekollinen = new Player();
		private bool _KieJouKoti=true;
		private Paikka _KiekollisenPaikka = Paikka.G;

		/// <summary>
		/// These Goalie slots are separate from the MaalivahditH and MaalivahditV lists; putting a
		/// goalie in one does not add it to the other.
		/// </summary>
		private Goalie _GH = new Goalie();
		private Goalie _GV = new Goalie();

		/// <summary>
		/// These are untyped ArrayLists that hold object, so readers must cast each element, and a
		/// wrong element type only fails at that cast. Because the class is [Serializable], every
		/// element stored in these lists must itself be serializable for formatter-based
		/// serialization of the whole object to succeed.
		/// </summary>
		private ArrayList _PelaajatH = new ArrayList();
		private ArrayList _PelaajatV = new ArrayList();
		private ArrayList _MaalivahditH = new ArrayList();
		private ArrayList _MaalivahditV = new ArrayList();

		/// <summary>
		/// There are ten PenaStack lists, five kinds for each side, plus four item lists below.
		/// Despite the Stack names they are ArrayLists, so insertion order and removal position are
		/// entirely up to the callers; nothing here enforces last-in-first-out.
		/// </summary>
		private ArrayList _PenaStackTavallisetH = new ArrayList();
		private ArrayList _PenaStackTavallisetV = new ArrayList();
		private ArrayList _PenaStackRetMinorViisiH = new ArrayList();
		private ArrayList _PenaStackRetMinorViisiV = new ArrayList();
		private ArrayList _PenaStackVastaKatkollaH = new ArrayList();
		private ArrayList _PenaStackVastaKatkollaV = new ArrayList();
		private ArrayList _PenaStackOdottaaKatkoaH = new ArrayList();
		private ArrayList _PenaStackOdottaaKatkoaV= new ArrayList();
		private ArrayList _PenaStackAikaEiKuluH = new ArrayList();
		private ArrayList _PenaStackAikaEiKuluV = new ArrayList();
		private ArrayList _PenaBoxItemsH = new ArrayList();
		private ArrayList _PenaAjatItemsH = new ArrayList();
		private ArrayList _PenaBoxItemsV = new ArrayList();
		private ArrayList _PenaAjatItemsV = new ArrayList();

		/// <summary>
		/// Three int entries, all 0 until written.
		/// </summary>
		private int[] _NoppaKoodi = new int[3];
		/// <summary>
		/// Callers drawing numbers from Luku all share this one generator until the setter installs
		/// another.
		/// </summary>
		private Random _Luku = new Random();
		/// <summary>
		/// Another placeholder Player, so the Penansaava getter does not return null on a fresh
		/// object.
		/// </summary>
		private Player _Penansaava = new Player();

		/// <summary>
		/// Both counts start at 5, as do _PlkmHvanha and _PlkmVvanha, so a new object has each
		/// count equal to its vanha counterpart. The setters accept any int, including 0 or
		/// negative values.
		/// </summary>
		private int _PlkmH = 5;
		private int _PlkmV = 5;
		/// <summary>
		/// With no initializer, _Tila holds the default value of Pelintila until set.
		/// </summary>
		private Pelintila _Tila;
		/// <summary>
		/// All four tactics start at Taktiikka.Normal, so on a fresh object each pending value
		/// already equals the current one for both sides.
		/// </summary>
		private Taktiikka _TaktiikkaH = Taktiikka.Normal;
		private Taktiikka _TaktiikkaV = Taktiikka.Normal;
		private Taktiikka _TaktiikkaHpending =Taktiikka.Normal;
		private Taktiikka _TaktiikkaVpending =Taktiikka.Normal;
		/// <summary>
		/// These flags have no initializer and start false.
		/// </summary>
		private bool _Odotus;
		private bool _OffZoneH;
		private bool _OffZoneV;
		private bool _KuudesH;
		private bool _KuudesV;
		/// <summary>
		/// Starts at the default value of Rebound.
		/// </summary>
		private Rebound _Reboundindex;

		/// <summary>
		/// These per-side int arrays have six entries each, except _BH and _BV with two and _SH and
		/// _SV with three. All start at 0, and the bool arrays _ShaH and _ShaV start all false. The
		/// setters accept an array of any length, so code indexing up to these sizes depends on
		/// callers keeping the lengths.
		/// </summary>
		private int[] _AH = new int[6];
		private int[] _AV = new int[6];
		private int[] _AAH = new int[6];
		private int[] _AAV = new int[6];
		private int[] _BH = new int[2];
		private int[] _BV = new int[2];
		private int[] _TahtiH = new int[6];
		private int[] _TahtiV = new int[6];
		private int[] _PassH = new int[6];
		private int[] _PassV = new int[6];
		private bool[] _ShaH = new bool[6];
		private bool[] _ShaV = new bool[6];
		private int[] _SH = new int[3];
		private int[] _SV = new int[3];
		private int[] _ASH = new int[6];
		private int[] _ASV = new int[6];
		private int[] _MIH = new int[6];
		private int[] _MIV = new int[6];
		private int[] _MAH = new int[6];
		private int[] _MAV = new int[6];

		/// <summary>
		/// Per-side totals, all 0 on a fresh object; nothing in this class keeps them consistent
		/// with _Tilasto.
		/// </summary>
		private int _MaalitH;
		private int _MaalitV;
		private int _VedotH;
		private int _VedotV;
		private int _VaaratH;
		private int _VaaratV;
		private int _Kokonaisruudut;
		/// <summary>
		/// An explicit 0, identical to the default an int field would get anyway.
		/// </summary>
		private int _MaalitNHLkaudella = 0;
		private int _SyototNHLkaudella = 0;

		/// <summary>
		/// _Eraruudut starts at 50 and _Kellonaika is built from the same 50 with false, while _Era
		/// counts from 1, not 0. Changing one of the two 50s leaves the other as it is.
		/// </summary>
		private int _Eraruudut = 50;
		private int _Era = 1;
		private Aika _Kellonaika = new Aika(50,false);

		private int _YVsyotto;
		/// <summary>
		/// Has no initializer, so it holds Paikka's default value, unlike the other Paikka fields,
		/// which are set to G or C explicitly.
		/// </summary>
		private Paikka _ExtraPenaArvontaPaikka;

		/// <summary>
		/// In this group _DelayedPenaOnTulossa and _DelayedinTapauksessaOlikoMokkeJoPoissa start
		/// false and _PenanSaavanJoukkueOnKoti starts true. _DelayedinTapaukasessaMokenIndeksi
		/// starts at 0, which is also a valid index, so the index alone does not show whether it
		/// has been set.
		/// </summary>
		private bool _DelayedPenaOnTulossa;
		private bool _PenanSaavanJoukkueOnKoti= true;
		private bool _DelayedinTapauksessaOlikoMokkeJoPoissa;
		private int _DelayedinTapaukasessaMokenIndeksi;

		/// <summary>
		/// Both Penaluokka fields start at that type's default value.
		/// </summary>
		private Penaluokka _DelayedPenaLuokka;
		private Penaluokka _DelayedPenaLuokkaSijainen;
		private bool _NVeto;
		private bool _KiekolliselleMisconduct;
		private Paikka _PenanSaavanPaikka = Paikka.G;

		/// <summary>
		/// _JokuPenaLoppui starts false, and _LoukkaantumisTila holds its type's default value.
		/// </summary>
		private bool _JokuPenaLoppui;
		private LoukkaantumisTarkistusTila _LoukkaantumisTila;
		/// <summary>
		/// _PSkoodi has three zeroed entries. _sin, _pun, _val1 and _val2 are plain ints starting
		/// at 0.
		/// </summary>
		private int[] _PSkoodi=new int[3];
		private int _sin;
		private int _pun;
		private int _val1;
		private int _val2;
		/// <summary>
		/// The only Paikka field here whose default is C instead of G.
		/// </summary>
		private Paikka _Loukkaantumistarkistuspaikka =Paikka.C;

		/// <summary>
		/// _SaaEdeta starts true, while _PitaaPompauttaa and both MokkeOnUlkona flags start false.
		/// </summary>
		private bool _SaaEdeta = true;
		private string _Valitusteksti="";
		private bool _PitaaPompauttaa;
		private bool _MokkeOnUlkonaH;
		private bool _MokkeOnUlkonaV;

		/// <summary>
		/// Defaults are _KiekollisenSaaVaihtaa true, _KiekollinenOnVaihdettava false,
		/// _VaihdettavanPaikka G and _VaihdettavanJoukkueOnKoti true; none of them is derived from
		/// another.
		/// </summary>
		private bool _KiekollisenSaaVaihtaa=true;
		private bool _KiekollinenOnVaihdettava;
		private Paikka _VaihdettavanPaikka=Paikka.G;
		private bool _VaihdettavanJoukkueOnKoti = true;

		/// <summary>
		/// Defaults to NHLplayoff until a caller sets another JatkoAikaTyyppi.
		/// </summary>
		private JatkoAikaTyyppi _JatkoAjanTyyppi = JatkoAikaTyyppi.NHLplayoff;
		/// <summary>
		/// Unlike the Player, Goalie and collection fields, these two have no initializer. They
		/// hold Joukkue's default value until their setters are called.
		/// </summary>
		private Joukkue _KotiJoukkue;
		private Joukkue _VierasJoukkue;

		private int _PlkmHvanha =5;
		private int _PlkmVvanha =5;
		/// <summary>
		/// Three-entry arrays, all 0 until written.
		/// </summary>
		private int[] _GMkoodi= new int[3];
		private int[] _BMkoodi= new int[3];

		/// <summary>
		/// These three fields have no access modifier and are therefore private, like the rest. The
		/// two starting values equal 1/18 and 5/24 written as the nearest doubles, and
		/// _SyottoKerroin starts at 1. The properties below replace them without any range check.
		/// </summary>
		double _EiSyottojaTN=0.05555555555555555;
		double _YksiSyottoTN= 0.20833333333333334;
		double _SyottoKerroin=1;								
		private string _SelostusTeksti="";
		/// <summary>
		/// The bench flags start false, while _BenchinRuudutH and _BenchinRuudutV start at 1, not
		/// 0.
		/// </summary>
		private bool _BenchOnTulossaH;
		private bool _BenchOnTulossaV;
		private int _BenchinRuudutH=1;
		private int _BenchinRuudutV=1;
		/// <summary>
		/// The defaults are 3 and 2; the setters take any int, so no range is enforced here.
		/// </summary>
		private int _PelinNopeus=3;							
		private int _IkkunanViive=2;							

		/// <summary>
		/// _Pelintyyppi defaults to Harjoitus20min.
		/// </summary>
		private Pelityyppi _Pelintyyppi = Pelityyppi.Harjoitus20min;
		private int _Kausi= 2008 ;

		/// <summary>
		/// Of the flags from here to the end of the field list, only _KotiJoukkueHaluaaVaihtaa and
		/// _VierasJoukkueHaluaaVaihtaa start true. The rest start false, and _Pausentila holds its
		/// type's default value.
		/// </summary>
		private bool _AloitusUusiksi;
		private PausenTila _Pausentila;
		private int _Kierrosnumero =0;							//NHL-ottelun kierrosnumero
		private int _OsaOttelu =0;								//Yhden ennätysottelun osaottelu
		private bool _AikaLisaOtettuH;
		private bool _AikaLisaOtettuV;
		private bool _KotiJoukkueHaluaaVaihtaa=true;
		private bool _VierasJoukkueHaluaaVaihtaa=true;
		private bool _NytPitaaOdottaa;						
		private bool _NoppienvalintaOnKaytossa;
		private bool _BenchTuleeNyt;

		/// <summary>
		/// Does nothing itself: every default comes from the field initializers above, which run
		/// before this body.
		/// </summary>
		public TallennusTiedosto()
		{
			
		}

		public Pelityyppi Pelintyyppi
		{
			get
			{
				return this._Pelintyyppi;
			}
			set
			{
				this._Pelintyyppi=value;
			}
		}
		public int Kierrosnumero
		{
			get
			{
				return this._Kierrosnumero;
			}
			set
			{
				this._Kierrosnumero=value;
			}
		}
		public int Osaottelu
		{
			get
			{
				return this._OsaOttelu;
			}
			set
			{
				this._OsaOttelu=value;
			}
		}

		public bool NoppienValintaOnKaytossa
		{
			get
			{
				return this._NoppienvalintaOnKaytossa;
			}
			set
			{
				this._NoppienvalintaOnKaytossa=value;
			}
		}
		public int Kausi
		{
			get
			{
				return this._Kausi;
			}
			set
			{
				this._Kausi=value;
			}
		}

		/// <summary>
		/// Replacing Tilasto swaps in the caller's object; the previous one is no longer referenced
		/// from here.
		/// </summary>
		public PelinTilasto Tilasto
		{
			get
			{
				return this._Tilasto;
			}
			set
			{
				this._Tilasto=value;
			}
		}
		public Tallennuskokoonpanot KokoonpanotH
		{
			get
			{
				return this._KokoonpanotH;
			}
			set
			{
				this._KokoonpanotH=value;
			}
		}
		public Tallennuskokoonpanot KokoonpanotV
		{
			get
			{
				return this._KokoonpanotV;
			}
			set
			{
				this._KokoonpanotV=value;
			}
		}
		public Player SixthH
		{
			get
			{
				return this._SixthH;
			}
			set
			{
				this._SixthH=value;
			}
		}
		public Player LWH
		{
			get
			{
				return this._LWH;
			}
			set
			{
				this._LWH=value;
			}
		}
		public Player CH
		{
			get
			{
				return this._CH;
			}
			set
			{
				this._CH=value;
			}
		}
		public Player RWH
		{
			get
			{
				return this._RWH;
			}
			set
			{
				this._RWH=value;
			}
		}

		public Player LDH
		{
			get
			{
				return this._LDH;
			}
			set
			{
				this._LDH=value;
			}
		}
		public Player RDH
		{
			get
			{
				return this._RDH;
			}
			set
			{
				this._RDH=value;
			}
		}

		public Player LWV
		{
			get
			{
				return this._LWV;
			}
			set
			{
				this._LWV=value;
			}
		}
		public Player CV
		{
			get
			{
				return this._CV;
			}
			set
			{
				this._CV=value;
			}
		}
		public Player RWV
		{
			get
			{
				return this._RWV;
			}
			set
			{
				this._RWV=value;
			}
		}

		public Player LDV
		{
			get
			{
				return this._LDV;
			}
			set
			{
				this._LDV=value;
			}
		}
		public Player RDV
		{
			get
			{
				return this._RDV;
			}
			set
			{
				this._RDV=value;
			}
		}
		public Player SixthV
		{
			get
			{
				return this._SixthV;
			}
			set
			{
				this._SixthV=value;
			}
		}
		public Player KentallisetHLW
		{
			get
			{
				return this._KentallisetHLW;
			}
			set
			{
				this._KentallisetHLW=value;
			}
		}
		public Player KentallisetHC
		{
			get
			{
				return this._KentallisetHC;
			}
			set
			{
				this._KentallisetHC=value;
			}
		}
		public Player KentallisetHRW
		{
			get
			{
				return this._KentallisetHRW;
			}
			set
			{
				this._KentallisetHRW=value;
			}
		}
		public Player KentallisetHLD
		{
			get
			{
				return this._KentallisetHLD;
			}
			set
			{
				this._KentallisetHLD=value;
			}
		}
		public Player KentallisetHRD
		{
			get
			{
				return this._KentallisetHRD;
			}
			set
			{
				this._KentallisetHRD=value;
			}
		}
		public Player KentallisetHSixth
		{
			get
			{
				return this._KentallisetHSixth;
			}
			set
			{
				this._KentallisetHSixth=value;
			}
		}
		public Player KentallisetVLW
		{
			get
			{
				return this._KentallisetVLW;
			}
			set
			{
				this._KentallisetVLW=value;
			}
		}
		public Player KentallisetVC
		{
			get
			{
				return this._KentallisetVC;
			}
			set
			{
				this._KentallisetVC=value;
			}
		}
		public Player KentallisetVRW
		{
			get
			{
				return this._KentallisetVRW;
			}
			set
			{
				this._KentallisetVRW=value;
			}
		}
		public Player KentallisetVLD
		{
			get
			{
				return this._KentallisetVLD;
			}
			set
			{
				this._KentallisetVLD=value;
			}
		}
		public Player KentallisetVRD
		{
			get
			{
				return this._KentallisetVRD;
			}
			set
			{
				this._KentallisetVRD=value;
			}
		}
		public Player KentallisetVSixth
		{
			get
			{
				return this._KentallisetVSixth;
			}
			set
			{
				this._KentallisetVSixth=value;
			}
		}
		public bool BenchTuleeNyt
		{
			get
			{
				return this._BenchTuleeNyt;
			}
			set
			{
				this._BenchTuleeNyt=value;
			}
		}

		public Player Kiekollinen
		{
			get
			{
				return this._Kiekollinen;
			}
			set
			{
				this._Kiekollinen=value;
			}
		}
		public bool KieJouKoti
		{
			get
			{
				return this._KieJouKoti;
			}
			set
			{
				this._KieJouKoti=value;
			}
		}
		public Paikka KiekollisenPaikka
		{
			get
			{
				return this._KiekollisenPaikka;
			}
			set
			{
				this._KiekollisenPaikka=value;
			}
		}

		public Goalie GH
		{
			get
			{
				return this._GH;
			}
			set
			{
				this._GH=value;
			}
		}
		public Goalie GV
		{
			get
			{
				return this._GV;
			}
			set
			{
				this._GV=value;
			}
		}

		public ArrayList PelaajatH  //joukkueen kaikki pelaajat
		{
			get
			{
				return this._PelaajatH;
			}
			set
			{
				this._PelaajatH=value;
			}
		}

		public ArrayList MaalivahditH
		{
			get
			{
				return this._MaalivahditH;
			}
			set
			{
				this._MaalivahditH=value;
			}
		}

		public ArrayList MaalivahditV
		{
			get
			{
				return this._MaalivahditV;
			}
			set
			{
				this._MaalivahditV=value;
			}
		}

		public ArrayList PelaajatV	//vierasjoukkueen kaikki pelaajat
		{
			get
			{
				return this._PelaajatV;
			}
			set
			{
				this._PelaajatV=value;
			}
		}

		public Pelintila Tila
		{
			get
			{
				return this._Tila;
			}
			set
			{
				this._Tila=value;
			}
		}

		public ArrayList PenaStackTavallisetH
		{
			get
			{
				return this._PenaStackTavallisetH;
			}
			set
			{
				this._PenaStackTavallisetH=value;
			}
		}

		public ArrayList PenaStackTavallisetV
		{
			get
			{
				return this._PenaStackTavallisetV;
			}
			set
			{
				this._PenaStackTavallisetV=value;
			}
		}
		public ArrayList PenaStackRetMinorViisiH
		{
			get
			{
				return this._PenaStackRetMinorViisiH;
			}
			set
			{
				this._PenaStackRetMinorViisiH=value;
			}
		}

		public ArrayList PenaStackRetMinorViisiV
		{
			get
			{
				return this._PenaStackRetMinorViisiV;
			}
			set
			{
				this._PenaStackRetMinorViisiV=value;
			}
		}

		public ArrayList PenaStackVastaKatkollaH
		{
			get
			{
				return this._PenaStackVastaKatkollaH;
			}
			set
			{
				this._PenaStackVastaKatkollaH=value;
			}
		}

		public ArrayList PenaStackVastaKatkollaV
		{
			get
			{
				return this._PenaStackVastaKatkollaV;
			}
			set
			{
				this._PenaStackVastaKatkollaV=value;
			}
		}
		public ArrayList PenaStackOdottaaKatkoaH
		{
			get
			{
				return this._PenaStackOdottaaKatkoaH;
			}
			set
			{
				this._PenaStackOdottaaKatkoaH=value;
			}
		}

		public ArrayList PenaStackOdottaaKatkoaV
		{
			get
			{
				return this._PenaStackOdottaaKatkoaV;
			}
			set
			{
				this._PenaStackOdottaaKatkoaV=value;
			}
		}
		public ArrayList PenaStackAikaEiKuluH
		{
			get
			{
				return this._PenaStackAikaEiKuluH;
			}
			set
			{
				this._PenaStackAikaEiKuluH=value;
			}
		}

		public ArrayList PenaStackAikaEiKuluV
		{
			get
			{
				return this._PenaStackAikaEiKuluV;
			}
			set
			{
				this._PenaStackAikaEiKuluV=value;
			}
		}
		public ArrayList PenaBoxItemsH
		{
			get
			{
				return this._PenaBoxItemsH;
			}
			set
			{
				this._PenaBoxItemsH=value;
			}
		}
		public ArrayList PenaAjatItemsH
		{
			get
			{
				return this._PenaAjatItemsH;
			}
			set
			{
				this._PenaAjatItemsH=value;
			}
		}
		public ArrayList PenaBoxItemsV
		{
			get
			{
				return this._PenaBoxItemsV;
			}
			set
			{
				this._PenaBoxItemsV=value;
			}
		}
		public ArrayList PenaAjatItemsV
		{
			get
			{
				return this._PenaAjatItemsV;
			}
			set
			{
				this._PenaAjatItemsV=value;
			}
		}

		/// <summary>
		/// Returns the stored array, not a copy, so assigning Noppakoodi[0] changes the saved state
		/// without going through the setter.
		/// </summary>
		public int[] Noppakoodi
		{
			get
			{
				return this._NoppaKoodi;
			}
			set
			{
				this._NoppaKoodi=value;
			}
		}
		public Random Luku
		{
			get
			{
				return this._Luku;
			}
			set
			{
				this._Luku=value;
			}
		}
		public Player Penansaava
		{
			get
			{
				return this._Penansaava;
			}
			set
			{
				this._Penansaava=value;
			}
		}
		public int PlkmH
		{
			get
			{
				return this._PlkmH;
			}
			set
			{
				this._PlkmH=value;
			}
		}

		public int PlkmV
		{
			get
			{
				return this._PlkmV;
			}
			set
			{
				this._PlkmV=value;
			}
		}

		public bool Odotus
		{
			get
			{
				return this._Odotus;
			}
			set
			{
				this._Odotus=value;
			}
		}
		public bool OffZoneH
		{
			get
			{
				return this._OffZoneH;
			}
			set
			{
				this._OffZoneH=value;
			}
		}
		public bool OffZoneV
		{
			get
			{
				return this._OffZoneV;
			}
			set
			{
				this._OffZoneV=value;
			}
		}
		public Taktiikka TaktiikkaH
		{
			get
			{
				return this._TaktiikkaH;
			}
			set
			{
				this._TaktiikkaH=value;
			}
		}
		public Taktiikka TaktiikkaV
		{
			get
			{
				return this._TaktiikkaV;
			}
			set
			{
				this._TaktiikkaV=value;
			}
		}
		public Taktiikka TaktiikkaHpending
		{
			get
			{
				return this._TaktiikkaHpending;
			}
			set
			{
				this._TaktiikkaHpending=value;
			}
		}
		public Taktiikka TaktiikkaVpending
		{
			get
			{
				return this._TaktiikkaVpending;
			}
			set
			{
				this._TaktiikkaVpending=value;
			}
		}

		public bool KuudesH
		{
			get
			{
				return this._KuudesH;
			}
			set
			{
				this._KuudesH=value;
			}
		}

		public bool KuudesV
		{
			get
			{
				return this._KuudesV;
			}
			set
			{
				this._KuudesV=value;
			}
		}
		public Rebound Reboundindex
		{
			get
			{
				return this._Reboundindex;
			}
			set
			{
				this._Reboundindex=value;
			}
		}
		public int MaalitH
		{
			get
			{
				return this._MaalitH;
			}
			set
			{
				this._MaalitH=value;
			}
		}

		public int MaalitV
		{
			get
			{
				return this._MaalitV;
			}
			set
			{
				this._MaalitV=value;
			}
		}

		public int VedotH
		{
			get
			{
				return this._VedotH;
			}
			set
			{
				this._VedotH=value;
			}
		}

		public int VedotV
		{
			get
			{
				return this._VedotV;
			}
			set
			{
				this._VedotV=value;
			}
		}

		public int VaaratH
		{
			get
			{
				return this._VaaratH;
			}
			set
			{
				this._VaaratH=value;
			}
		}
		public int VaaratV
		{
			get
			{
				return this._VaaratV;
			}
			set
			{
				this._VaaratV=value;
			}
		}
		public int Eraruudut
		{
			get
			{
				return this._Eraruudut;
			}
			set
			{
				this._Eraruudut=value;
			}
		}		
		
		public int Era
		{
			get
			{
				return this._Era;
			}
			set
			{
				this._Era=value;
			}
		}	


		
		public Aika Kellonaika
		{
			get
			{
				return this._Kellonaika;
			}
			set
			{
				this._Kellonaika=value;
			}
		}	

		public int YVsyotto
		{
			get
			{
				return this._YVsyotto;
			}
			set
			{
				this._YVsyotto=value;
			}
		}

		public Paikka ExtraPenaArvontaPaikka
		{
			get
			{
				return this._ExtraPenaArvontaPaikka;
			}
			set
			{
				this._ExtraPenaArvontaPaikka=value;

			}
		}


		public bool DelayedPenaOnTulossa
		{
			get
			{
				return this._DelayedPenaOnTulossa;
			}
			set
			{
				this._DelayedPenaOnTulossa=value;

			}
		}
		public bool PenanSaavanJoukkueOnKoti
		{
			get
			{
				return this._PenanSaavanJoukkueOnKoti;
			}
			set
			{
				this._PenanSaavanJoukkueOnKoti=value;

			}
		}

		public bool DelayedinTapauksessaOlikoMokkeJoPoissa
		{
			get
			{
				return this._DelayedinTapauksessaOlikoMokkeJoPoissa;
			}
			set
			{
				this._DelayedinTapauksessaOlikoMokkeJoPoissa=value;

			}
		}
		public int DelayedinTapaukasessaMokenIndeksi
		{
			get
			{
				return this._DelayedinTapaukasessaMokenIndeksi;
			}
			set
			{
				this._DelayedinTapaukasessaMokenIndeksi=value;

			}
		}
		public Penaluokka DelayedPenaLuokka
		{
			get
			{
				return this._DelayedPenaLuokka;
			}
			set
			{
				this._DelayedPenaLuokka=value;

			}
		}
		public Penaluokka DelayedPenaLuokkaSijainen
		{
			get
			{
				return this._DelayedPenaLuokkaSijainen;
			}
			set
			{
				this._DelayedPenaLuokkaSijainen=value;

			}
		}
		public bool NVeto
		{
			get
			{
				return this._NVeto;
			}
			set
			{
				this._NVeto=value;

			}
		}

		public bool KiekolliselleMisconduct
		{
			get
			{
				return this._KiekolliselleMisconduct;
			}
			set
			{
				this._KiekolliselleMisconduct=value;

			}
		}
		public Paikka PenanSaavanPaikka
		{
			get
			{
				return this._PenanSaavanPaikka;
			}
			set
			{
				this._PenanSaavanPaikka=value;

			}
		}
		public bool JokuPenaLoppui
		{
			get
			{
				return this._JokuPenaLoppui;
			}
			set
			{
				this._JokuPenaLoppui=value;

			}
		}

		public LoukkaantumisTarkistusTila LoukkaantumisTila
		{
			get
			{
				return this._LoukkaantumisTila;
			}
			set
			{
				this._LoukkaantumisTila=value;

			}
		}
		public Paikka Loukkaantumistarkistuspaikka
		{
			get
			{
				return this._Loukkaantumistarkistuspaikka;
			}
			set
			{
				this._Loukkaantumistarkistuspaikka=value;

			}
		}
		/// <summary>
		/// These four lower-case properties pass their int fields through unchanged, with no range
		/// check.
		/// </summary>
		public int sin
		{
			get
			{
				return this._sin;
			}
			set
			{
				this._sin=value;
			}
		}

		public int pun
		{
			get
			{
				return this._pun;
			}
			set
			{
				this._pun=value;
			}
		}

		public int val1
		{
			get
			{
				return this._val1;
			}
			set
			{
				this._val1=value;
			}
		}

		public int val2
		{
			get
			{
				return this._val2;
			}
			set
			{
				this._val2=value;
			}
		}

		public bool SaaEdeta
		{
			get
			{
				return this._SaaEdeta;
			}
			set
			{
				this._SaaEdeta=value;

			}
		}

		public string Valitusteksti
		{
			get
			{
				return this._Valitusteksti;
			}
			set
			{
				this._Valitusteksti=value;

			}
		}


		public bool PitaaPompauttaa
		{
			get
			{
				return this._PitaaPompauttaa;
			}
			set
			{
				this._PitaaPompauttaa=value;

			}
		}
		public bool MokkeOnUlkonaH
		{
			get
			{
				return this._MokkeOnUlkonaH;
			}
			set
			{
				this._MokkeOnUlkonaH=value;

			}
		}
		public bool MokkeOnUlkonaV
		{
			get
			{
				return this._MokkeOnUlkonaV;
			}
			set
			{
				this._MokkeOnUlkonaV=value;

			}
		}

		public bool KiekollisenSaaVaihtaa
		{
			get
			{
				return this._KiekollisenSaaVaihtaa;
			}
			set
			{
				this._KiekollisenSaaVaihtaa=value;

			}
		}
		public bool KiekollinenOnVaihdettava
		{
			get
			{
				return this._KiekollinenOnVaihdettava;
			}
			set
			{
				this._KiekollinenOnVaihdettava=value;

			}
		}

		public Paikka VaihdettavanPaikka
		{
			get
			{
				return this._VaihdettavanPaikka;
			}
			set
			{
				this._VaihdettavanPaikka=value;

			}
		}
		public bool VaihdettavanJoukkueOnKoti
		{
			get
			{
				return this._VaihdettavanJoukkueOnKoti;
			}
			set
			{
				this._VaihdettavanJoukkueOnKoti=value;

			}
		}
		public JatkoAikaTyyppi JatkoAjanTyyppi
		{
			get
			{
				return this._JatkoAjanTyyppi;
			}
			set
			{
				this._JatkoAjanTyyppi=value;
			}
		}

		/// <summary>
		/// Returns the field's default value until set, since _KotiJoukkue has no initializer.
		/// </summary>
		public Joukkue KotiJoukkue
		{
			get
			{
				return this._KotiJoukkue;
			}
			set
			{
				this._KotiJoukkue=value;
			}
		}

		public Joukkue VierasJoukkue
		{
			get
			{
				return this._VierasJoukkue;
			}
			set
			{
				this._VierasJoukkue=value;
			}
		}

		public int Kokonaisruudut
		{
			get
			{
				return this._Kokonaisruudut;
			}
			set
			{
				this._Kokonaisruudut=value;
			}
		}

		/// <summary>
		/// Setting PlkmHvanha does not touch PlkmH, and the reverse also holds; keeping the two in
		/// step is left to callers.
		/// </summary>
		public int PlkmHvanha
		{
			get
			{
				return this._PlkmHvanha;
			}
			set
			{
				this._PlkmHvanha=value;

			}
		}

		public int PlkmVvanha
		{
			get
			{
				return this._PlkmVvanha;
			}
			set
			{
				this._PlkmVvanha=value;
			}
		}

		public int[] GMkoodi
		{
			get
			{
				return this._GMkoodi;
			}
			set
			{
				this._GMkoodi=value;
			}
		}

		public int[] BMkoodi
		{
			get
			{
				return this._BMkoodi;
			}
			set
			{
				this._BMkoodi=value;
			}
		}

		public int MaalitNHLkaudella
		{
			get
			{
				return this._MaalitNHLkaudella;
			}
			set
			{
				this._MaalitNHLkaudella=value;
			}
		}
		public int SyototNHLkaudella
		{
			get
			{
				return this._SyototNHLkaudella;
			}
			set
			{
				this._SyototNHLkaudella=value;
			}
		}

		/// <summary>
		/// Accepts any double, so values below 0 or above 1 are stored as given.
		/// </summary>
		public double EiSyottojaTN
		{
			get
			{
				return this._EiSyottojaTN;
			}
			set
			{
				this._EiSyottojaTN=value;
			}
		}
		public double YksiSyottoTN
		{
			get
			{
				return this._YksiSyottoTN;
			}
			set
			{
				this._YksiSyottoTN=value;
			}
		}
		public double SyottoKerroin
		{
			get
			{
				return this._SyottoKerroin;
			}
			set
			{
				this._SyottoKerroin=value;
			}
		}

		public int[] PSkoodi
		{
			get
			{
				return this._PSkoodi;
			}
			set
			{
				this._PSkoodi=value;
			}
		}

		public string SelostusTeksti
		{
			get
			{
				return this._SelostusTeksti;
			}
			set
			{
				this._SelostusTeksti=value;
			}
		}

		public bool BenchOnTulossaH
		{
			get
			{
				return this._BenchOnTulossaH;
			}
			set
			{
				this._BenchOnTulossaH=value;
			}
		}

		public bool BenchOnTulossaV
		{
			get
			{
				return this._BenchOnTulossaV;
			}
			set
			{
				this._BenchOnTulossaV=value;
			}
		}

		public int BenchinRuudutH
		{
			get
			{
				return this._BenchinRuudutH;
			}
			set
			{
				this._BenchinRuudutH=value;
			}
		}

		public int BenchinRuudutV
		{
			get
			{
				return this._BenchinRuudutV;
			}
			set
			{
				this._BenchinRuudutV=value;
			}
		}

		/// <summary>
		/// Stores any int as given, including 0 or negative values.
		/// </summary>
		public int PelinNopeus
		{
			get
			{
				return this._PelinNopeus;
			}
			set
			{
				this._PelinNopeus=value;
			}
		}
		public int IkkunanViive
		{
			get
			{
				return this._IkkunanViive;
			}
			set
			{
				this._IkkunanViive=value;
			}
		}

		public bool AloitusUusiksi
		{
			get
			{
				return this._AloitusUusiksi;
			}
			set
			{
				this._AloitusUusiksi=value;
			}
		}

		public PausenTila Pausentila
		{
			get
			{
				return this._Pausentila;
			}
			set
			{
				this._Pausentila=value;
			}
		}

		public bool AikaLisaOtettuH
		{
			get
			{
				return this._AikaLisaOtettuH;
			}
			set
			{
				this._AikaLisaOtettuH=value;
			}
		}
		public bool AikaLisaOtettuV
		{
			get
			{
				return this._AikaLisaOtettuV;
			}
			set
			{
				this._AikaLisaOtettuV=value;
			}
		}

		public bool KotiJoukkueHaluaaVaihtaa
		{
			get
			{
				return this._KotiJoukkueHaluaaVaihtaa;
			}
			set
			{
				this._KotiJoukkueHaluaaVaihtaa=value;
			}
		}
		public bool VierasJoukkueHaluaaVaihtaa
		{
			get
			{
				return this._VierasJoukkueHaluaaVaihtaa;
			}
			set
			{
				this._VierasJoukkueHaluaaVaihtaa=value;
			}
		}

		/// <summary>
		/// _NytPitaaOdottaa is separate from _Odotus; setting one leaves the other unchanged.
		/// </summary>
		public bool NytPitaaOdottaa
		{
			get
			{
				return this._NytPitaaOdottaa;
			}
			set
			{
				this._NytPitaaOdottaa=value;
			}
		}

	}
}
