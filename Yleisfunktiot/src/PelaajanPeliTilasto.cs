/*
 * Holds the counters for one Player in one game, with the same game context as
 * MaalivahdinPeliTilasto plus a list of KausiJoukkueet names. The parameterized constructor copies
 * name, ID and MIN from the Player and derives the starting PeliRuudut from MIN. It also sets GP
 * to 1 and builds a ThreeStarsPointSystem from Kierros, Vastustaja and Koti. Shot counts, Plus and
 * Miinus, and the Ruudut values split by suffix are each stored on their own, with no member tying
 * one to another. PeliRuudut is the shared state read by PelaajanPeliAika() and by DjaCmod() and
 * NvetoMod(), which turn a value at or below zero into a negative band.
 */
using System;
using System.Collections.Generic;

namespace Yleisfunktiot
{
    /// <summary>
    /// Pelaajan peli tilastoidaan tämän luokan avulla
    /// </summary>
    [Serializable()] //Ottelun Tapahtumat listaa ei voida serialisoida, ellei sen LIstojen[] luokkatyyppejä (esim. TapahtumaPari ja
    //UlkolaitaTapahtuma) ole merkitty kyseisellä attribuutilla eli "määritetty, että niiden esiintymiä serialisoidaan"
    public class PelaajanPeliTilasto
    {
        /// <summary>
        /// Names start as empty strings rather than null. Because the class is [Serializable],
        /// every field below is part of the serialized form. So every field type used here,
        /// including List&lt;string&gt;, Joukkue, ThreeStarsPointSystem and PelaajanRangaistukset,
        /// has to be serializable, and renaming or retyping a field changes what is stored.
        /// </summary>
        private string _LastName = "";
        private string _FirstName = "";
        /// <summary>
        /// -1 remains only after the parameterless constructor; the parameterized one copies the
        /// Player's ID.
        /// </summary>
        private int _ID = -1;
        /// <summary>
        /// The three Connected fields are plain state with no logic in this class; ConnectedPena
        /// starts false while ConnectedSaaKulua starts true.
        /// </summary>
        private bool _ConnectedPena;
        private bool _ConnectedSaaKulua = true;
        /// <summary>
        /// Held as double, unlike the decimal Ruudut fields, so combining it with them in
        /// arithmetic needs an explicit conversion.
        /// </summary>
        private double _ConnectedPenaNro;
        private int _Kierros;
        private int _Osaottelu;
        /// <summary>
        /// Evaluated for every instance because field initializers run before the constructor body;
        /// the parameterized constructor then overwrites it with kausi.
        /// </summary>
        private int _Kausi = KausiVuosi.Vuosi1();
        private Pelityyppi _Pelintyyppi = Pelityyppi.Harjoitus5min; //Otteluajan määritään nyt sarjayppien mukaan.
        private Joukkue _Joukkueessa = new Joukkue(); //Joukkueessa pelanneet, vaikka proxyna pelaajat aina kotijoukkeen listoilta
        /// <summary>
        /// Starts as an empty list with either constructor, and neither constructor adds to it;
        /// entries arrive only through the property.
        /// </summary>
        private List<string> _KausiJoukkueet = new List<string>();
        private Joukkue _Vastustaja = new Joukkue(); //vastustajat, vaikka proxyna pelaajat aina kotijoukkeen listoilta
        private bool _Koti;
        /// <summary>
        /// GP is 0 after the parameterless constructor and 1 after the parameterized one; the int
        /// counters from here to _IRShotsSH all start at 0.
        /// </summary>
        private int _GP;
        private int _G;
        private int _A;
        private int _APP;
        private int _ASH;
        /// <summary>
        /// Plus and Miinus are kept as two counters; no member here computes a net value from them.
        /// </summary>
        private int _Plus;
        private int _Miinus;
        private int _PenaMinor;
        private int _PenaMajor;
        private int _PenaDoubleMinor;
        private int _PenaMajorMinor;
        private int _PenaMisconduct;
        private int _PenaGameMisconduct;
        private int _PenaMatch;
        private int _PP;
        private int _SH;
        private int _FG;
        private int _GW;
        private int _GT;
        private int _WG;
        private int _EN;
        private int _OT;
        private int _PS;
        private int _PSG;
        private int _Shots;
        private int _ShotsPP;
        private int _ShotsSH;
        private int _IRShots;
        private int _IRShotsPP;
        private int _IRShotsSH;
        /// <summary>
        /// All Ruudut fields start at 0.0M. RuudutTasa, RuudutPP and RuudutSH are stored, not
        /// summed from the C, RW, LW, RD, LD and Sixth values or their PP and SH variants. So
        /// nothing in this class keeps the totals and the split values in agreement.
        /// </summary>
        private decimal _RuudutTasa = 0.0M;
        private decimal _RuudutPP = 0.0M;
        private decimal _RuudutSH = 0.0M;
        private decimal _RuudutC = 0.0M;
        private decimal _RuudutRW = 0.0M;
        private decimal _RuudutLW = 0.0M;
        private decimal _RuudutRD = 0.0M;
        private decimal _RuudutLD = 0.0M;
        private decimal _RuudutSixth = 0.0M;
        private decimal _RuudutLWPP = 0.0M;
        private decimal _RuudutCPP = 0.0M;
        private decimal _RuudutRWPP = 0.0M;
        private decimal _RuudutLDPP = 0.0M;
        private decimal _RuudutRDPP = 0.0M;
        private decimal _RuudutSixthPP = 0.0M;
        private decimal _RuudutLWSH = 0.0M;
        private decimal _RuudutCSH = 0.0M;
        private decimal _RuudutRWSH = 0.0M;
        private decimal _RuudutLDSH = 0.0M;
        private decimal _RuudutRDSH = 0.0M;
        private decimal _RuudutSixthSH = 0.0M;
        /// <summary>
        /// The six ShotsPlus and ShotsMiinus counters are independent of Plus, Miinus and the Shots
        /// counters; none is derived from another.
        /// </summary>
        private int _ShotsPlusTasa;
        private int _ShotsMiinusTasa;
        private int _ShotsPlusPP;
        private int _ShotsMiinusPP;
        private int _ShotsPlusSH;
        private int _ShotsMiinusSH;
        private Loukkaantunut _Loukkaantumistyyppi;
        /// <summary>
        /// MajorLuku is stored apart from PenaMajor; nothing here keeps the two in step.
        /// </summary>
        private int _MajorLuku;
        /// <summary>
        /// Every instance starts with a PelaajanRangaistukset built from Penaluokka.Eipenaa, and
        /// neither constructor replaces it.
        /// </summary>
        private PelaajanRangaistukset _Rangaistukset = new PelaajanRangaistukset(Penaluokka.Eipenaa);
        /// <summary>
        /// The only input to DjaCmod(), NvetoMod() and PelaajanPeliAika(). It is 0 after the
        /// parameterless constructor and MIN * 2.5 after the other, and any value, negative
        /// included, can be written through PeliRuudut.
        /// </summary>
        private decimal _PeliRuudut;
        /// <summary>
        /// Starts at 5.0M with either constructor; PelaajanVaihtoAika() converts whatever value it
        /// holds when called.
        /// </summary>
        private decimal _VaihtoRuudut = 5.0M;
        private bool _Pullassa;
        private bool _NytLahteeVainPuolikasRuutu;
        /// <summary>
        /// Copied once from Player.MIN; it and _PeliRuudut come from the same source but are not
        /// linked afterwards.
        /// </summary>
        private int _PeliMIN;
        private int _INJ;
        private bool _OnLentanytUlos;
        /// <summary>
        /// Starts true, like _ConnectedSaaKulua, but the two flags are separate and nothing here
        /// copies one to the other.
        /// </summary>
        private bool _PenaSaaKulua = true;
        /// <summary>
        /// Kept only by the parameterless constructor; the parameterized one replaces it.
        /// </summary>
        private ThreeStarsPointSystem _ThreeStarsPisteet = new ThreeStarsPointSystem();

        /// <summary>
        /// Leaves every field at its initializer value, so ID is -1, GP 0, PeliRuudut 0 and
        /// VaihtoRuudut 5.0M until setters change them.
        /// </summary>
        public PelaajanPeliTilasto() { }
        /// <summary>
        /// Reads pelaaja only here. LastName, FirstName, MIN and ID are copied at construction, so
        /// later changes to the Player do not reach this record, and a null pelaaja throws
        /// NullReferenceException on the first property access. The game context values are stored
        /// as given, with no checks.
        /// </summary>
        public PelaajanPeliTilasto(Player pelaaja, int kausi, Pelityyppi pelintyyppi, int kierros, int ottelu,
            Joukkue joukkueessa, Joukkue vastustaja, bool koti)
        {
            _LastName = pelaaja.LastName;
            _FirstName = pelaaja.FirstName;
            _Kausi = kausi;
            _Pelintyyppi = pelintyyppi;
            _Kierros = kierros;
            _Osaottelu = ottelu;
            _Joukkueessa = joukkueessa;
            _Vastustaja = vastustaja;
            _Koti = koti;
            _PeliMIN = pelaaja.MIN;
            // MIN * 5 is evaluated as int first and then multiplied by 0.5M (5.0M / 10.0M), so the
            // start value is MIN * 2.5 as a decimal. For MIN = 20 this is 100 * 0.5M = 50.0M,
            // which DjaCmod() and NvetoMod() map to 0 because it is above zero.
            _PeliRuudut = pelaaja.MIN * 5 * (5.0M / 10.0M);
            _ID = pelaaja.ID;
            _GP = 1;
            // Replaces the field-initializer instance with one built from this game's kierros,
            // vastustaja and koti.
            _ThreeStarsPisteet = new ThreeStarsPointSystem(kierros, vastustaja, koti);
        }

        /// <summary>
        /// None of the setters validates its value, so ID, names and counters can be changed
        /// independently of the Player they came from, and negative counts are accepted.
        /// </summary>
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
        public bool ConnectedPena
        {
            get
            {
                return _ConnectedPena;
            }
            set
            {
                _ConnectedPena = value;
            }
        }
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
        public bool ConnectedSaaKulua
        {
            get
            {
                return _ConnectedSaaKulua;
            }
            set
            {
                _ConnectedSaaKulua = value;
            }
        }
        public double ConnectedPenaNro
        {
            get
            {
                return _ConnectedPenaNro;
            }
            set
            {
                _ConnectedPenaNro = value;
            }
        }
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
        /// <summary>
        /// The getter returns the stored List itself, so a caller that adds or removes entries
        /// changes this record directly; the setter may also swap in another list or null.
        /// </summary>
        public List<string> KausiJoukkueet
        {
            get
            {
                return _KausiJoukkueet;
            }
            set
            {
                _KausiJoukkueet = value;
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
        /// <summary>
        /// GP reads 1 after the parameterized constructor; nothing else in this class changes it.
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
        public int G
        {
            get
            {
                return _G;
            }
            set
            {
                _G = value;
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
        public int Plus
        {
            get
            {
                return _Plus;
            }
            set
            {
                _Plus = value;
            }
        }
        public int Miinus
        {
            get
            {
                return _Miinus;
            }
            set
            {
                _Miinus = value;
            }
        }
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
        /// Uses the same weights as MaalivahdinPeliTilasto.PIM(): PenaMinor 2, PenaMajor 5,
        /// PenaMajorMinor 7, PenaDoubleMinor 4, and 10 each for PenaMisconduct, PenaGameMisconduct
        /// and PenaMatch. The sum is recomputed from the properties on every call. Example:
        /// PenaDoubleMinor 1, PenaMajorMinor 1 and PenaGameMisconduct 1 give 4 + 7 + 10 = 21.
        /// </summary>
        public int PIM()
        {
            return (PenaMinor * 2) + (PenaMajor * 5) + (PenaMajorMinor * 7) + (PenaDoubleMinor * 4) + (PenaMisconduct * 10) + (PenaGameMisconduct * 10) + (PenaMatch * 10);
        }
        public int PP
        {
            get
            {
                return _PP;
            }
            set
            {
                _PP = value;
            }
        }
        public int SH
        {
            get
            {
                return _SH;
            }
            set
            {
                _SH = value;
            }
        }
        public int FG
        {
            get
            {
                return _FG;
            }
            set
            {
                _FG = value;
            }
        }
        public int GW
        {
            get
            {
                return _GW;
            }
            set
            {
                _GW = value;
            }
        }
        public int GT
        {
            get
            {
                return _GT;
            }
            set
            {
                _GT = value;
            }
        }
        public int WG
        {
            get
            {
                return _WG;
            }
            set
            {
                _WG = value;
            }
        }
        public int OT
        {
            get
            {
                return _OT;
            }
            set
            {
                _OT = value;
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
        public int PS
        {
            get
            {
                return _PS;
            }
            set
            {
                _PS = value;
            }
        }
        public int PSG
        {
            get
            {
                return _PSG;
            }
            set
            {
                _PSG = value;
            }
        }
        /// <summary>
        /// Shots, ShotsSH and ShotsPP are three separate counters; Shots is not computed as a sum
        /// of the other two, so any relation between them depends on the code that writes them.
        /// </summary>
        public int Shots
        {
            get
            {
                return _Shots;
            }
            set
            {
                _Shots = value;
            }
        }
        public int ShotsSH
        {
            get
            {
                return _ShotsSH;
            }
            set
            {
                _ShotsSH = value;
            }
        }
        public int ShotsPP
        {
            get
            {
                return _ShotsPP;
            }
            set
            {
                _ShotsPP = value;
            }
        }
        /// <summary>
        /// The IRShots counters follow the same three-way split as the Shots counters and are
        /// likewise independent of each other and of Shots.
        /// </summary>
        public int IRShots
        {
            get
            {
                return _IRShots;
            }
            set
            {
                _IRShots = value;
            }
        }
        public int IRShotsSH
        {
            get
            {
                return _IRShotsSH;
            }
            set
            {
                _IRShotsSH = value;
            }
        }
        public int IRShotsPP
        {
            get
            {
                return _IRShotsPP;
            }
            set
            {
                _IRShotsPP = value;
            }
        }
        /// <summary>
        /// RuudutTasa, RuudutPP and RuudutSH are plain stored decimals, not totals of the
        /// per-suffix Ruudut properties below.
        /// </summary>
        public decimal RuudutTasa
        {
            get
            {
                return _RuudutTasa;
            }
            set
            {
                _RuudutTasa = value;
            }
        }
        public decimal RuudutPP
        {
            get
            {
                return _RuudutPP;
            }
            set
            {
                _RuudutPP = value;
            }
        }
        public decimal RuudutSH
        {
            get
            {
                return _RuudutSH;
            }
            set
            {
                _RuudutSH = value;
            }
        }
        public decimal RuudutC
        {
            get
            {
                return _RuudutC;
            }
            set
            {
                _RuudutC = value;
            }
        }
        public decimal RuudutRW
        {
            get
            {
                return _RuudutRW;
            }
            set
            {
                _RuudutRW = value;
            }
        }
        public decimal RuudutLW
        {
            get
            {
                return _RuudutLW;
            }
            set
            {
                _RuudutLW = value;
            }
        }
        public decimal RuudutRD
        {
            get
            {
                return _RuudutRD;
            }
            set
            {
                _RuudutRD = value;
            }
        }
        public decimal RuudutLD
        {
            get
            {
                return _RuudutLD;
            }
            set
            {
                _RuudutLD = value;
            }
        }
        public decimal RuudutSixth
        {
            get
            {
                return _RuudutSixth;
            }
            set
            {
                _RuudutSixth = value;
            }
        }
        /// <summary>
        /// The PP variants of the per-suffix Ruudut values are separate from RuudutPP; writing one
        /// does not change the other.
        /// </summary>
        public decimal RuudutCPP
        {
            get
            {
                return _RuudutCPP;
            }
            set
            {
                _RuudutCPP = value;
            }
        }
        public decimal RuudutRWPP
        {
            get
            {
                return _RuudutRWPP;
            }
            set
            {
                _RuudutRWPP = value;
            }
        }
        public decimal RuudutLWPP
        {
            get
            {
                return _RuudutLWPP;
            }
            set
            {
                _RuudutLWPP = value;
            }
        }
        public decimal RuudutRDPP
        {
            get
            {
                return _RuudutRDPP;
            }
            set
            {
                _RuudutRDPP = value;
            }
        }
        public decimal RuudutLDPP
        {
            get
            {
                return _RuudutLDPP;
            }
            set
            {
                _RuudutLDPP = value;
            }
        }
        public decimal RuudutSixthPP
        {
            get
            {
                return _RuudutSixthPP;
            }
            set
            {
                _RuudutSixthPP = value;
            }
        }
        /// <summary>
        /// The SH variants are likewise separate from RuudutSH.
        /// </summary>
        public decimal RuudutCSH
        {
            get
            {
                return _RuudutCSH;
            }
            set
            {
                _RuudutCSH = value;
            }
        }
        public decimal RuudutRWSH
        {
            get
            {
                return _RuudutRWSH;
            }
            set
            {
                _RuudutRWSH = value;
            }
        }
        public decimal RuudutLWSH
        {
            get
            {
                return _RuudutLWSH;
            }
            set
            {
                _RuudutLWSH = value;
            }
        }
        public decimal RuudutRDSH
        {
            get
            {
                return _RuudutRDSH;
            }
            set
            {
                _RuudutRDSH = value;
            }
        }
        public decimal RuudutLDSH
        {
            get
            {
                return _RuudutLDSH;
            }
            set
            {
                _RuudutLDSH = value;
            }
        }
        public decimal RuudutSixthSH
        {
            get
            {
                return _RuudutSixthSH;
            }
            set
            {
                _RuudutSixthSH = value;
            }
        }
        /// <summary>
        /// Each ShotsPlus and ShotsMiinus pair is stored as two counters; no net value is computed
        /// in this class.
        /// </summary>
        public int ShotsPlusTasa
        {
            get
            {
                return _ShotsPlusTasa;
            }
            set
            {
                _ShotsPlusTasa = value;
            }
        }
        public int ShotsMiinusTasa
        {
            get
            {
                return _ShotsMiinusTasa;
            }
            set
            {
                _ShotsMiinusTasa = value;
            }
        }
        public int ShotsPlusPP
        {
            get
            {
                return _ShotsPlusPP;
            }
            set
            {
                _ShotsPlusPP = value;
            }
        }
        public int ShotsMiinusPP
        {
            get
            {
                return _ShotsMiinusPP;
            }
            set
            {
                _ShotsMiinusPP = value;
            }
        }
        public int ShotsPlusSH
        {
            get
            {
                return _ShotsPlusSH;
            }
            set
            {
                _ShotsPlusSH = value;
            }
        }
        public int ShotsMiinusSH
        {
            get
            {
                return _ShotsMiinusSH;
            }
            set
            {
                _ShotsMiinusSH = value;
            }
        }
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
        /// <summary>
        /// Builds a new Aika from the current _PeliRuudut on every call. Since decimal is passed by
        /// value, the returned Aika does not change when PeliRuudut is written later, so callers
        /// need to call again to see a newer value.
        /// </summary>
        public Aika PelaajanPeliAika()
        {
            return new Aika(_PeliRuudut, false);
        }
        /// <summary>
        /// Same as PelaajanPeliAika() but built from _VaihtoRuudut, which is 5.0M unless set, with
        /// the same false second argument.
        /// </summary>
        public Aika PelaajanVaihtoAika()
        {
            return new Aika(_VaihtoRuudut, false);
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
        /// <summary>
        /// Writing here changes the results of DjaCmod(), NvetoMod() and PelaajanPeliAika()
        /// immediately; negative values are accepted and are the only ones those two modifier
        /// methods react to.
        /// </summary>
        public decimal PeliRuudut
        {
            get
            {
                return _PeliRuudut;
            }
            set
            {
                _PeliRuudut = value;
            }
        }
        public decimal VaihtoRuudut
        {
            get
            {
                return _VaihtoRuudut;
            }
            set
            {
                _VaihtoRuudut = value;
            }
        }
        /// <summary>
        /// Pullassa and OnLentanytUlos are plain flags that start false; beyond their own
        /// properties nothing in this class uses them.
        /// </summary>
        public bool Pullassa
        {
            get
            {
                return _Pullassa;
            }
            set
            {
                _Pullassa = value;
            }
        }
        public bool OnLentanytUlos
        {
            get
            {
                return _OnLentanytUlos;
            }
            set
            {
                _OnLentanytUlos = value;
            }
        }
        /// <summary>
        /// Maps PeliRuudut to a band: 0 when it is above zero, then one step lower for each further
        /// 5 at or below zero, capped at -5. For a value v at or below zero the result equals
        /// -(floor(-v / 5) + 1) until the cap. So 0 gives -1, -5 gives -2, -7.5 gives -2 and -20 or
        /// less gives -5.
        /// </summary>
        public int DjaCmod()
        {
            int c = 0;
            // Only a strictly positive value avoids a penalty; exactly 0.0M falls to the next
            // branch and gives -1.
            if (_PeliRuudut > 0.0M)
            {
                c = 0;
            }
            else if (_PeliRuudut > -5.0M && _PeliRuudut <= 0.0M)
            {
                c = -1;
            }
            else if (_PeliRuudut > -10.0M && _PeliRuudut <= 5.0M)
            {
                // Reached only when PeliRuudut is at or below -5, so the <= 5 bound here, like the
                // upper bounds of the later branches, never excludes a value. Only the lower
                // bounds decide the band, which here is (-10, -5].
                c = -2;
            }
            else if (_PeliRuudut > -15.0M && _PeliRuudut <= 10.0M)
            {
                c = -3;
            }
            else if (_PeliRuudut > -20.0M && _PeliRuudut <= 15.0M)
            {
                c = -4;
            }
            else
            {
                // Every value at or below -20 ends here.
                c = -5;
            }

            return c;
        }
        /// <summary>
        /// Uses the same banding as DjaCmod() but continues it to fifteen bands, ending at -15 for
        /// -70 or less. The two methods return the same value for anything above -25: -22 gives -5
        /// from both. By contrast, -33 lies in (-35, -30] and gives -7 here but -5 from DjaCmod().
        /// </summary>
        public int NvetoMod()
        {
            int c = 0;
            if (_PeliRuudut > 0.0M)
            {
                // Positive values give 0; as in DjaCmod(), each later test's upper bound is
                // already ruled out by the branches before it, so every band is decided by its
                // lower bound alone.
                c = 0;
            }
            else if (_PeliRuudut > -5.0M && _PeliRuudut <= 0.0M)
            {
                c = -1;
            }
            else if (_PeliRuudut > -10.0M && _PeliRuudut <= 5.0M)
            {
                c = -2;
            }
            else if (_PeliRuudut > -15.0M && _PeliRuudut <= 10.0M)
            {
                c = -3;
            }
            else if (_PeliRuudut > -20.0M && _PeliRuudut <= 15.0M)
            {
                c = -4;
            }
            else if (_PeliRuudut > -25.0M && _PeliRuudut <= 20.0M)
            {
                c = -5;
            }
            else if (_PeliRuudut > -30.0M && _PeliRuudut <= 25.0M)
            {
                c = -6;
            }
            else if (_PeliRuudut > -35.0M && _PeliRuudut <= 30.0M)
            {
                c = -7;
            }
            else if (_PeliRuudut > -40.0M && _PeliRuudut <= 35.0M)
            {
                c = -8;
            }
            else if (_PeliRuudut > -45.0M && _PeliRuudut <= 40.0M)
            {
                c = -9;
            }
            else if (_PeliRuudut > -50.0M && _PeliRuudut <= 45.0M)
            {
                c = -10;
            }
            else if (_PeliRuudut > -55.0M && _PeliRuudut <= 50.0M)
            {
                c = -11;
            }
            else if (_PeliRuudut > -60.0M && _PeliRuudut <= 55.0M)
            {
                c = -12;
            }
            else if (_PeliRuudut > -65.0M && _PeliRuudut <= 60.0M)
            {
                c = -13;
            }
            else if (_PeliRuudut > -70.0M && _PeliRuudut <= 65.0M)
            {
                c = -14;
            }
            else
            {
                // Every value at or below -70 ends here, the lowest band.
                c = -15;
            }
            return c;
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
        /// The setter does not recompute PeliRuudut, so after construction PeliMIN and PeliRuudut
        /// can drift from the MIN * 2.5 relation the constructor set up.
        /// </summary>
        public int PeliMIN
        {
            get
            {
                return _PeliMIN;
            }
            set
            {
                _PeliMIN = value;
            }
        }
        public int INJ
        {
            get
            {
                return _INJ;
            }
            set
            {
                _INJ = value;
            }
        }
        /// <summary>
        /// Starts true and is independent of ConnectedSaaKulua; beyond their own properties nothing
        /// in this class uses either flag.
        /// </summary>
        public bool PenaSaaKulua
        {
            get
            {
                return _PenaSaaKulua;
            }
            set
            {
                _PenaSaaKulua = value;
            }
        }
    }
}
