/*
 * Holds the counters for one Goalie in one game, together with that game's context: Kausi,
 * Pelintyyppi, Kierros, Osaottelu, the two Joukkue objects and the Koti flag. The parameterized
 * constructor copies the name and ID from a Goalie, stores the context and sets GP to 1. Every
 * other counter starts at zero and changes only through its setter or through deserialization. The
 * properties are plain read-write wrappers with no checks. PIM() is the one derived value,
 * computed from the seven Pena counters each time it is called.
 */
using System;

namespace Yleisfunktiot
{
    /// <summary>
    /// Maalivahdin peli tilastoidaan tämän luokan avulla
    /// </summary>
    [Serializable()] //Ottelun Tapahtumat listaa ei voida serialisoida, ellei sen LIstojen[] luokkatyyppejä (esim. TapahtumaPari ja
    //UlkolaitaTapahtuma) ole merkitty kyseisellä attribuutilla eli "määritetty, että niiden esiintymiä serialisoidaan"
    public class MaalivahdinPeliTilasto
    {
        /// <summary>
        /// Names start as empty strings rather than null when the parameterless constructor is
        /// used. Because the class is [Serializable], every field below is part of the serialized
        /// form. So each field's type (Joukkue, ThreeStarsPointSystem, PelaajanRangaistukset and
        /// the rest) has to be serializable too, and renaming a field changes what is stored.
        /// </summary>
        private string _LastName = "";
        private string _FirstName = "";
        /// <summary>
        /// -1 remains only after the parameterless constructor; the parameterized one overwrites it
        /// with the Goalie's ID.
        /// </summary>
        private int _ID = -1;
        private int _Kierros;
        private int _Osaottelu;
        /// <summary>
        /// KausiVuosi.Vuosi1() runs for every new instance, because field initializers run before
        /// any constructor body; the parameterized constructor then overwrites the result with its
        /// kausi argument.
        /// </summary>
        private int _Kausi = KausiVuosi.Vuosi1();
        private Pelityyppi _Pelintyyppi = Pelityyppi.Harjoitus5min; //Otteluajan määritään nyt sarjayppien mukaan.
        /// <summary>
        /// Both Joukkue defaults are created for every instance and then replaced by the
        /// constructor arguments, so only the parameterless constructor leaves freshly built
        /// Joukkue objects here instead of null.
        /// </summary>
        private Joukkue _Joukkueessa = new Joukkue(); //Joukkueessa pelanneet, vaikka proxyna pelaajat aina kotijoukkeen listoilta
        private Joukkue _Vastustaja = new Joukkue(); //vastustajat, vaikka proxyna pelaajat aina kotijoukkeen listoilta
        private bool _Koti;
        /// <summary>
        /// GP is 0 after the parameterless constructor and 1 after the parameterized one; every
        /// other int counter from here to _PSGA starts at 0.
        /// </summary>
        private int _GP;
        private int _SA;
        private int _IRSA;
        private int _GA;
        private int _A;
        private int _APP;
        private int _ASH;
        private int _PenaMinor;
        private int _PenaMajor;
        private int _PenaDoubleMinor;
        private int _PenaMajorMinor;
        private int _PenaMisconduct;
        private int _PenaGameMisconduct;
        private int _PenaMatch;
        /// <summary>
        /// Kept as decimal, unlike the int counters around it, so fractional values are stored
        /// exactly rather than rounded.
        /// </summary>
        private decimal _Ruudut;
        private int _W;
        private int _L;
        private int _T;
        private int _OTW;
        private int _OTL;
        private int _EN;
        private int _SO;
        private int _PSA;
        private int _PSGA;
        /// <summary>
        /// No initializer, so it holds its type's default value until set.
        /// </summary>
        private Loukkaantunut _Loukkaantumistyyppi;
        /// <summary>
        /// MajorLuku is stored apart from PenaMajor; nothing in this class keeps the two in step.
        /// </summary>
        private int _MajorLuku;
        private bool _NytLahteeVainPuolikasRuutu;
        private int _GPvara; //Pelannut tai ei, mutta joukkueessa mukana
        private bool _Kentalla = true;
        /// <summary>
        /// Unlike PelaajanPeliTilasto, neither constructor here replaces this default with a
        /// ThreeStarsPointSystem built from Kierros, Vastustaja and Koti.
        /// </summary>
        private ThreeStarsPointSystem _ThreeStarsPisteet = new ThreeStarsPointSystem();

        /// <summary>
        /// Leaves every field at its initializer value (ID -1, GP 0, empty names, default Joukkue
        /// objects), so all real data has to arrive through the setters.
        /// </summary>
        public MaalivahdinPeliTilasto() { }
        /// <summary>
        /// Reads maalivahti only here. LastName, FirstName and ID are copied at construction, so
        /// later changes to that Goalie do not reach this record, and a null maalivahti throws
        /// NullReferenceException on the first property access. GP set to 1 is the only counter a
        /// constructor changes.
        /// </summary>
        public MaalivahdinPeliTilasto(Goalie maalivahti, int kausi, Pelityyppi pelintyyppi, int kierros, int ottelu, Joukkue joukkueessa, Joukkue vastustaja, bool koti)
        {
            _LastName = maalivahti.LastName;
            _FirstName = maalivahti.FirstName;
            _Kausi = kausi;
            _Pelintyyppi = pelintyyppi;
            _Kierros = kierros;
            _Osaottelu = ottelu;
            _Joukkueessa = joukkueessa;
            _Vastustaja = vastustaja;
            _Koti = koti;
            _ID = maalivahti.ID;
            _GP = 1;
        }

        /// <summary>
        /// None of the setters in this class validates its value, so names, ID and counters can
        /// each be overwritten independently of the Goalie they came from, and negative counts are
        /// accepted.
        /// </summary>
        public string FirstName
        {
            get
            {
                return _FirstName;
            }
            set
            {
                _FirstName = value;
            }
        }
        public string LastName
        {
            get
            {
                return _LastName;
            }
            set
            {
                _LastName = value;
            }
        }
        public int ID
        {
            get
            {
                return _ID;
            }
            set
            {
                _ID = value;
            }
        }
        public bool Koti
        {
            get
            {
                return _Koti;
            }
            set
            {
                _Koti = value;
            }
        }
        public Joukkue Joukkueessa
        {
            get
            {
                return _Joukkueessa;
            }
            set
            {
                _Joukkueessa = value;
            }
        }
        public Joukkue Vastustaja
        {
            get
            {
                return _Vastustaja;
            }
            set
            {
                _Vastustaja = value;
            }
        }
        public int Kierros
        {
            get
            {
                return _Kierros;
            }
            set
            {
                _Kierros = value;
            }
        }
        public int Osaottelu
        {
            get
            {
                return _Osaottelu;
            }
            set
            {
                _Osaottelu = value;
            }
        }
        /// <summary>
        /// GPvara below is a separate field; nothing in this class derives it from GP or the
        /// reverse.
        /// </summary>
        public int GP
        {
            get
            {
                return _GP;
            }
            set
            {
                _GP = value;
            }
        }
        public int GPvara
        {
            get
            {
                return _GPvara;
            }
            set
            {
                _GPvara = value;
            }
        }
        public int SO
        {
            get
            {
                return _SO;
            }
            set
            {
                _SO = value;
            }
        }
        public Pelityyppi Pelintyyppi
        {
            get
            {
                return _Pelintyyppi;
            }
            set
            {
                _Pelintyyppi = value;
            }
        }
        public int Kausi
        {
            get
            {
                return _Kausi;
            }
            set
            {
                _Kausi = value;
            }
        }
        public int GA
        {
            get
            {
                return _GA;
            }
            set
            {
                _GA = value;
            }
        }
        public int PSGA
        {
            get
            {
                return _PSGA;
            }
            set
            {
                _PSGA = value;
            }
        }
        public int PSA
        {
            get
            {
                return _PSA;
            }
            set
            {
                _PSA = value;
            }
        }
        public int A
        {
            get
            {
                return _A;
            }
            set
            {
                _A = value;
            }
        }
        public int EN
        {
            get
            {
                return _EN;
            }
            set
            {
                _EN = value;
            }
        }
        public int APP
        {
            get
            {
                return _APP;
            }
            set
            {
                _APP = value;
            }
        }
        public int ASH
        {
            get
            {
                return _ASH;
            }
            set
            {
                _ASH = value;
            }
        }
        /// <summary>
        /// The seven Pena counters feed PIM(); they are stored, not derived, so PIM() follows
        /// whatever values were last written.
        /// </summary>
        public int PenaMinor
        {
            get
            {
                return _PenaMinor;
            }
            set
            {
                _PenaMinor = value;
            }
        }
        public int PenaMajor
        {
            get
            {
                return _PenaMajor;
            }
            set
            {
                _PenaMajor = value;
            }
        }
        public int PenaMajorMinor
        {
            get
            {
                return _PenaMajorMinor;
            }
            set
            {
                _PenaMajorMinor = value;
            }
        }
        public int PenaDoubleMinor
        {
            get
            {
                return _PenaDoubleMinor;
            }
            set
            {
                _PenaDoubleMinor = value;
            }
        }
        public int PenaMisconduct
        {
            get
            {
                return _PenaMisconduct;
            }
            set
            {
                _PenaMisconduct = value;
            }
        }
        public int PenaGameMisconduct
        {
            get
            {
                return _PenaGameMisconduct;
            }
            set
            {
                _PenaGameMisconduct = value;
            }
        }
        public int PenaMatch
        {
            get
            {
                return _PenaMatch;
            }
            set
            {
                _PenaMatch = value;
            }
        }
        /// <summary>
        /// Sums the Pena counters with fixed weights: PenaMinor 2, PenaMajor 5, PenaMajorMinor 7,
        /// PenaDoubleMinor 4, and 10 each for PenaMisconduct, PenaGameMisconduct and PenaMatch,
        /// recomputed on every call. Example: PenaMinor 2, PenaMajor 1 and PenaMisconduct 1 give 4
        /// + 5 + 10 = 19. Negative counters, which the setters accept, lower the total.
        /// </summary>
        public int PIM()
        {
            return (PenaMinor * 2) + (PenaMajor * 5) + (PenaMajorMinor * 7) + (PenaDoubleMinor * 4) + (PenaMisconduct * 10) + (PenaGameMisconduct * 10) + (PenaMatch * 10);
        }
        public int SA
        {
            get
            {
                return _SA;
            }
            set
            {
                _SA = value;
            }
        }
        public int IRSA
        {
            get
            {
                return _IRSA;
            }
            set
            {
                _IRSA = value;
            }
        }
        public decimal Ruudut
        {
            get
            {
                return _Ruudut;
            }
            set
            {
                _Ruudut = value;
            }
        }
        public int W
        {
            get
            {
                return _W;
            }
            set
            {
                _W = value;
            }
        }
        public int T
        {
            get
            {
                return _T;
            }
            set
            {
                _T = value;
            }
        }
        public int L
        {
            get
            {
                return _L;
            }
            set
            {
                _L = value;
            }
        }
        public int OTW
        {
            get
            {
                return _OTW;
            }
            set
            {
                _OTW = value;
            }
        }
        public int OTL
        {
            get
            {
                return _OTL;
            }
            set
            {
                _OTL = value;
            }
        }
        /// <summary>
        /// Declared among the properties but still initialized before any constructor body runs.
        /// Every instance therefore starts with a PelaajanRangaistukset built from
        /// Penaluokka.Eipenaa, and neither constructor replaces it.
        /// </summary>
        private PelaajanRangaistukset _Rangaistukset = new PelaajanRangaistukset(Penaluokka.Eipenaa);
        public PelaajanRangaistukset Rangaistukset
        {
            get
            {
                return _Rangaistukset;
            }
            set
            {
                _Rangaistukset = value;
            }
        }
        public Loukkaantunut Loukkaantumistyyppi
        {
            get
            {
                return _Loukkaantumistyyppi;
            }
            set
            {
                _Loukkaantumistyyppi = value;
            }
        }
        public int MajorLuku
        {
            get
            {
                return _MajorLuku;
            }
            set
            {
                _MajorLuku = value;
            }
        }
        public bool NytLahteeVainPuolikasRuutu
        {
            get
            {
                return _NytLahteeVainPuolikasRuutu;
            }
            set
            {
                _NytLahteeVainPuolikasRuutu = value;
            }
        }
        /// <summary>
        /// Kentalla reads true on a new record from either constructor until something sets it
        /// false.
        /// </summary>
        public bool Kentalla
        {
            get
            {
                return _Kentalla;
            }
            set
            {
                _Kentalla = value;
            }
        }
        /// <summary>
        /// The setter accepts any instance, null included, in place of the default created at field
        /// initialization.
        /// </summary>
        public ThreeStarsPointSystem ThreeStarsPisteet
        {
            get
            {
                return _ThreeStarsPisteet;
            }
            set
            {
                _ThreeStarsPisteet = value;
            }
        }
    }
}
