/*
 * Holds one season's statistics: a KausiTilasto container owns six per-competition statistics
 * objects and a Playoffs object, and each of them carries the same season year.
 * ThreeStarsPointSystem sits beside them as a scoring record for one game. The year flows
 * downward. The KausiTilasto year constructor and its Vuosi setter copy the value into every
 * child, while the child property setters swap objects without touching their year. Each
 * statistics class keeps four untyped ArrayLists whose element types are decided by the code that
 * fills them. ThreeStarsPointSystem rebuilds its points and summary text through Evaluate whenever
 * one of its properties is set, so the score always matches the latest counts.
 */
using System;
using System.Collections;
using Yleisfunktiot;

namespace Yleisfunktiot {
    /// <summary>
    /// Because this is [Serializable], serializing a season carries the whole tree of child objects
    /// and their ArrayList contents with it, so every element placed in those lists must itself be
    /// serializable for binary serialization to succeed.
    /// </summary>
    [Serializable]
    public class KausiTilasto {
        #region Muodostimet
        /// <summary>
        /// Leaves every field at its initializer, so each child gets the year from
        /// KausiVuosi.Vuosi1() and not a year chosen by the caller.
        /// </summary>
        public KausiTilasto() { }
        /// <summary>
        /// Field initializers run before this body, so the children already exist here; the body
        /// only overwrites their year so that this object and every child share the given one.
        /// </summary>
        public KausiTilasto(int Vuosi) {
            _Vuosi = Vuosi;
            _TilastoCUP.Vuosi = Vuosi;
            _TilastoPlayOff.Vuosi = Vuosi;
            _TilastoRunkosarja.Vuosi = Vuosi;
            _TilastoSuperCUP.Vuosi = Vuosi;
            _TilastoAllStar.Vuosi = Vuosi;
            _TilastoHarjoitus.Vuosi = Vuosi;
            _PlayOffs.Vuosi = Vuosi;
        }
        #endregion

        #region Private muuttujat
        /// <summary>
        /// This is the default year for the parameterless constructor; each child below calls
        /// KausiVuosi.Vuosi1() separately for its own initial year.
        /// </summary>
        private int _Vuosi = KausiVuosi.Vuosi1();
        private SuperCUPTilasto _TilastoSuperCUP = new SuperCUPTilasto(KausiVuosi.Vuosi1());
        private CUPTilasto _TilastoCUP = new CUPTilasto(KausiVuosi.Vuosi1());
        private PlayoffTilasto _TilastoPlayOff = new PlayoffTilasto(KausiVuosi.Vuosi1());
        private RunkosarjaTilasto _TilastoRunkosarja = new RunkosarjaTilasto(KausiVuosi.Vuosi1());
        private HarjoitusTilasto _TilastoHarjoitus = new HarjoitusTilasto(KausiVuosi.Vuosi1());
        private AllStarTilasto _TilastoAllStar = new AllStarTilasto(KausiVuosi.Vuosi1());
        private Playoffs _PlayOffs = new Playoffs(KausiVuosi.Vuosi1());
        #endregion

        #region Julkinen
        /// <summary>
        /// Setting the year cascades to every child held at that moment, so assign children before
        /// setting Vuosi if they must share it; a child assigned later through its setter keeps
        /// whatever year it already had.
        /// </summary>
        public int Vuosi {
            get { return _Vuosi; }
            set {
                _Vuosi = value;
                _TilastoCUP.Vuosi = value;
                _TilastoPlayOff.Vuosi = value;
                _TilastoRunkosarja.Vuosi = value;
                _TilastoSuperCUP.Vuosi = value;
                _TilastoAllStar.Vuosi = value;
                _TilastoHarjoitus.Vuosi = value;
                // _PlayOffs is the only child with a null check: if a caller set PudotusPelit to
                // null, a new Playoffs is created here so the year can be stored; a null in any
                // other child makes this setter throw NullReferenceException before reaching this
                // line.
                if (_PlayOffs == null) { _PlayOffs = new Playoffs(); }
                _PlayOffs.Vuosi = value;
            }
        }
        /// <summary>
        /// These setters replace the child outright; they neither copy Vuosi into the new object
        /// nor reject null.
        /// </summary>
        public SuperCUPTilasto TilastoSuperCUP {
            get { return _TilastoSuperCUP; }
            set { _TilastoSuperCUP = value; }
        }
        public PlayoffTilasto TilastoPlayOff {
            get { return _TilastoPlayOff; }
            set { _TilastoPlayOff = value; }
        }
        public RunkosarjaTilasto TilastoRunkosarja {
            get { return _TilastoRunkosarja; }
            set { _TilastoRunkosarja = value; }
        }
        public CUPTilasto TilastoCUP {
            get { return _TilastoCUP; }
            set { _TilastoCUP = value; }
        }
        public HarjoitusTilasto TilastoHarjoitus {
            get { return _TilastoHarjoitus; }
            set { _TilastoHarjoitus = value; }
        }
        public AllStarTilasto TilastoAllStar {
            get { return _TilastoAllStar; }
            set { _TilastoAllStar = value; }
        }
        public Playoffs PudotusPelit {
            get { return _PlayOffs; }
            set { _PlayOffs = value; }
        }
        #endregion
    }

    /// <summary>
    /// This container holds a year and four ArrayLists: PelaajienTilastot, MaalivahtienTilastot,
    /// JoukkueidenTilastot and OtteluTilastot. The lists start empty and non-null, but the setters
    /// accept any list, null included.
    /// </summary>
    [Serializable]
    public class SuperCUPTilasto {
        #region MUodostimet
        public SuperCUPTilasto() { }
        public SuperCUPTilasto(int Vuosi) {
            _Vuosi = Vuosi;
        }
        #endregion

        #region PRivate muuttujat
        private int _Vuosi = KausiVuosi.Vuosi1();
        /// <summary>
        /// ArrayList is untyped, so nothing here checks what gets added; readers must cast each
        /// element back to the type the filling code used.
        /// </summary>
        private ArrayList _PelaajienTilastot = new ArrayList();
        private ArrayList _MaalivahtienTilastot = new ArrayList();
        private ArrayList _JoukkueidenTilastot = new ArrayList();
        private ArrayList _OtteluTilastot = new ArrayList();
        #endregion

        #region Julkinen
        public int Vuosi {
            get { return _Vuosi; }
            set { _Vuosi = value; }
        }
        public ArrayList PelaajienTilastot {
            get { return _PelaajienTilastot; }
            set { _PelaajienTilastot = value; }
        }
        public ArrayList MaalivahtienTilastot {
            get { return _MaalivahtienTilastot; }
            set { _MaalivahtienTilastot = value; }
        }
        public ArrayList JoukkueidenTilastot {
            get { return _JoukkueidenTilastot; }
            set { _JoukkueidenTilastot = value; }
        }
        public ArrayList OtteluTilastot {
            get { return _OtteluTilastot; }
            set { _OtteluTilastot = value; }
        }
        #endregion
    }

    /// <summary>
    /// Same shape and rules as SuperCUPTilasto: a year and four lists that start empty, with
    /// setters that accept any list.
    /// </summary>
    [Serializable]
    public class CUPTilasto {
        #region MUodostimet
        public CUPTilasto() { }
        public CUPTilasto(int Vuosi) {
            _Vuosi = Vuosi;
        }
        #endregion

        #region PRivate muuttujat
        private int _Vuosi = KausiVuosi.Vuosi1();
        private ArrayList _PelaajienTilastot = new ArrayList();
        private ArrayList _MaalivahtienTilastot = new ArrayList();
        private ArrayList _JoukkueidenTilastot = new ArrayList();
        private ArrayList _OtteluTilastot = new ArrayList();
        #endregion

        #region Julkinen
        public int Vuosi {
            get { return _Vuosi; }
            set { _Vuosi = value; }
        }
        public ArrayList PelaajienTilastot {
            get { return _PelaajienTilastot; }
            set { _PelaajienTilastot = value; }
        }
        public ArrayList MaalivahtienTilastot {
            get { return _MaalivahtienTilastot; }
            set { _MaalivahtienTilastot = value; }
        }
        public ArrayList JoukkueidenTilastot {
            get { return _JoukkueidenTilastot; }
            set { _JoukkueidenTilastot = value; }
        }
        public ArrayList OtteluTilastot {
            get { return _OtteluTilastot; }
            set { _OtteluTilastot = value; }
        }
        #endregion
    }

    /// <summary>
    /// Same shape as SuperCUPTilasto; the parameterless constructor leaves the year at the field
    /// initializer's value.
    /// </summary>
    [Serializable]
    public class PlayoffTilasto {
        #region Muodostimet
        public PlayoffTilasto() { _Vuosi = Vuosi; }
        public PlayoffTilasto(int Vuosi) {
            _Vuosi = Vuosi;
        }
        #endregion

        #region Private muuttujat
        private int _Vuosi = KausiVuosi.Vuosi1();
        private ArrayList _PelaajienTilastot = new ArrayList();
        private ArrayList _MaalivahtienTilastot = new ArrayList();
        private ArrayList _JoukkueidenTilastot = new ArrayList();
        private ArrayList _OtteluTilastot = new ArrayList();
        #endregion

        #region Julkinen
        public int Vuosi {
            get { return _Vuosi; }
            set { _Vuosi = value; }
        }
        public ArrayList PelaajienTilastot {
            get { return _PelaajienTilastot; }
            set { _PelaajienTilastot = value; }
        }
        public ArrayList MaalivahtienTilastot {
            get { return _MaalivahtienTilastot; }
            set { _MaalivahtienTilastot = value; }
        }
        public ArrayList JoukkueidenTilastot {
            get { return _JoukkueidenTilastot; }
            set { _JoukkueidenTilastot = value; }
        }
        public ArrayList OtteluTilastot {
            get { return _OtteluTilastot; }
            set { _OtteluTilastot = value; }
        }
        #endregion
    }

    /// <summary>
    /// Same shape as SuperCUPTilasto; the parameterless constructor leaves the year at the field
    /// initializer's value.
    /// </summary>
    [Serializable]
    public class RunkosarjaTilasto {
        #region Muodostimet
        public RunkosarjaTilasto() { _Vuosi = Vuosi; }
        public RunkosarjaTilasto(int Vuosi) {
            _Vuosi = Vuosi;
        }
        #endregion

        #region Private muuttujat
        private int _Vuosi = KausiVuosi.Vuosi1();
        private ArrayList _PelaajienTilastot = new ArrayList();
        private ArrayList _MaalivahtienTilastot = new ArrayList();
        private ArrayList _JoukkueidenTilastot = new ArrayList();
        private ArrayList _OtteluTilastot = new ArrayList();
        #endregion

        #region Julkinen
        public int Vuosi {
            get { return _Vuosi; }
            set { _Vuosi = value; }
        }
        public ArrayList PelaajienTilastot {
            get { return _PelaajienTilastot; }
            set { _PelaajienTilastot = value; }
        }
        public ArrayList MaalivahtienTilastot {
            get { return _MaalivahtienTilastot; }
            set { _MaalivahtienTilastot = value; }
        }
        public ArrayList JoukkueidenTilastot {
            get { return _JoukkueidenTilastot; }
            set { _JoukkueidenTilastot = value; }
        }
        public ArrayList OtteluTilastot {
            get { return _OtteluTilastot; }
            set { _OtteluTilastot = value; }
        }
        #endregion
    }

    /// <summary>
    /// Same shape as SuperCUPTilasto; the parameterless constructor leaves the year at the field
    /// initializer's value.
    /// </summary>
    [Serializable]
    public class HarjoitusTilasto {
        #region Muodostimet
        public HarjoitusTilasto() { _Vuosi = Vuosi; }
        public HarjoitusTilasto(int Vuosi) {
            _Vuosi = Vuosi;
        }
        #endregion

        #region Private muuttujat
        private int _Vuosi = KausiVuosi.Vuosi1();
        private ArrayList _PelaajienTilastot = new ArrayList();
        private ArrayList _MaalivahtienTilastot = new ArrayList();
        private ArrayList _JoukkueidenTilastot = new ArrayList();
        private ArrayList _OtteluTilastot = new ArrayList();
        #endregion

        #region Julkinen
        public int Vuosi {
            get { return _Vuosi; }
            set { _Vuosi = value; }
        }
        public ArrayList PelaajienTilastot {
            get { return _PelaajienTilastot; }
            set { _PelaajienTilastot = value; }
        }
        public ArrayList MaalivahtienTilastot {
            get { return _MaalivahtienTilastot; }
            set { _MaalivahtienTilastot = value; }
        }
        public ArrayList JoukkueidenTilastot {
            get { return _JoukkueidenTilastot; }
            set { _JoukkueidenTilastot = value; }
        }
        public ArrayList OtteluTilastot {
            get { return _OtteluTilastot; }
            set { _OtteluTilastot = value; }
        }
        #endregion
    }

    /// <summary>
    /// Same shape and rules as SuperCUPTilasto.
    /// </summary>
    [Serializable]
    public class AllStarTilasto {
        #region Muodostimet
        public AllStarTilasto() { }
        public AllStarTilasto(int Vuosi) {
            _Vuosi = Vuosi;
        }
        #endregion

        #region Private muuttujat
        private int _Vuosi = KausiVuosi.Vuosi1();
        private ArrayList _PelaajienTilastot = new ArrayList();
        private ArrayList _MaalivahtienTilastot = new ArrayList();
        private ArrayList _JoukkueidenTilastot = new ArrayList();
        private ArrayList _OtteluTilastot = new ArrayList();
        #endregion

        #region Julkinen
        public int Vuosi {
            get { return _Vuosi; }
            set { _Vuosi = value; }
        }
        public ArrayList PelaajienTilastot {
            get { return _PelaajienTilastot; }
            set { _PelaajienTilastot = value; }
        }
        public ArrayList MaalivahtienTilastot {
            get { return _MaalivahtienTilastot; }
            set { _MaalivahtienTilastot = value; }
        }
        public ArrayList JoukkueidenTilastot {
            get { return _JoukkueidenTilastot; }
            set { _JoukkueidenTilastot = value; }
        }
        public ArrayList OtteluTilastot {
            get { return _OtteluTilastot; }
            set { _OtteluTilastot = value; }
        }
        #endregion
    }

    /// <summary>
    /// One game line for a player or goalie, scored into _Points with a readable breakdown in
    /// _Teksti. Every property setter calls Evaluate, so setting n values in a row recomputes n
    /// times, and the score always reflects the latest counts.
    /// </summary>
    [Serializable]
    public class ThreeStarsPointSystem {
        #region Private muuttujat
        /// <summary>
        /// _Kierros, _Vastustaja and _Koti describe the game; Evaluate reads none of them, and it
        /// does not read _IRSV either.
        /// </summary>
        private int _Kierros;
        private String _Vastustaja = "";
        private bool _Koti;
        private int _G;
        private int _A;
        private int _PPG;
        private int _SHG;
        private int _GWG;
        private int _GTG;
        private int _OTG;
        private int _WGG;
        private int _PIM;
        private int _Plus;
        private int _Minus;
        private int _SHT;
        private int _IRS;
        private int _GA;
        private int _SV;
        private int _IRSV;
        private int _Win;
        private int _SO;
        private int _Tie;

        /// <summary>
        /// Only Evaluate writes _Points and _Teksti; outside code reads the score through Points().
        /// </summary>
        private int _Points;
        private String _Teksti = "";
        #endregion
        #region MUodostimet
        public ThreeStarsPointSystem() { }
        /// <summary>
        /// Only the opponent's Lyhytnimi is kept, so a null VastustajaJoukkue throws
        /// NullReferenceException. Evaluate is not called here, which is harmless because every
        /// count is still 0 and _Points is already 0.
        /// </summary>
        public ThreeStarsPointSystem(int KierrosNumero, Joukkue VastustajaJoukkue, bool KotiOttelu) {
            _Vastustaja = VastustajaJoukkue.Lyhytnimi;
            _Koti = KotiOttelu;
            _Kierros = KierrosNumero;
        }
        #endregion

        /// <summary>
        /// Orders records by points in ascending order. The cast throws InvalidCastException when
        /// other has a different type, and a null other throws NullReferenceException at
        /// t.Points().
        /// </summary>
        public int CompareTo(object other) {
            ThreeStarsPointSystem t = (ThreeStarsPointSystem)other;

            return this._Points.CompareTo(t.Points());
        }
        public int Points() { return _Points; }

        /// <summary>
        /// Rebuilds the score from zero on each call. Goals give 30 each, plus a 30 bonus above two
        /// goals, and goal qualifiers count only when G &gt; 0. A Win (+50), or else a Tie (+25),
        /// replaces the text built so far. Then come saves (+1 each), goals against (−15 each, or a
        /// 50 shutout bonus when there are none), assists (+20), shots (+2), IR shots (+5), plus
        /// minus minus, and PIM (+2 each). Counts of 0 or below are skipped.
        /// </summary>
        public void Evaluate() {
            _Points = 0;
            _Teksti = "";
            if (_G > 0) {
                _Points = _G * 30;
                _Teksti = _G.ToString() + " G";
                // Example: G = 3 gives 90 + 30 = 120 points with text "3 G"; G = 2 gives 60 with
                // no bonus.
                if (_G > 2)
                    _Points += 30;
            }
            if (_G > 0) {
                // The parenthesized list opens only if at least one qualifier is positive, and the
                // flag a records whether a ", " separator is needed before the next entry. PPG and
                // SHG scale with their count, while GWG, GTG, OTG and WGG add a flat amount
                // however large the count. Example: G = 2, PPG = 1, GWG = 1 gives 60 − 5 + 30 = 85
                // and "2 G (1 PPG, GWG)".
                if (_PPG > 0 || _SHG > 0 || _GWG > 0 || _GTG > 0 || OTG > 0 || _WGG > 0) {
                    _Teksti += " (";
                    bool a = false;
                    if (_PPG > 0) {
                        _Points += -5 * this._PPG;
                        a = true;
                        _Teksti = _Teksti + _PPG.ToString() + " PPG";
                    }
                    if (_SHG > 0) {
                        _Points += 5 * this._SHG;
                        if (a) { _Teksti += ", "; }
                        _Teksti = _Teksti + _SHG.ToString() + " SHG";
                        a = true;
                    }
                    if (_GWG > 0) {
                        _Points += 30;
                        if (a) { _Teksti += ", "; }
                        _Teksti += "GWG";
                        a = true;
                    }
                    if (_GTG > 0) {
                        _Points += 15;
                        if (a) { _Teksti += ", "; }
                        _Teksti += "GTG";
                        a = true;
                    }
                    if (_OTG > 0) {
                        _Points += 10;
                        if (a) { _Teksti += ", "; }
                        _Teksti += "OTG";
                        a = true;
                    }
                    if (this._WGG > 0) {
                        _Points += -15;
                        if (a) { _Teksti += ", "; }
                        _Teksti += "WGG";
                        a = true;
                    }
                    _Teksti += ")";
                }
            }
            // The text is assigned here, not appended, so a win or tie discards the goal text but
            // keeps the goal points; Win takes precedence over Tie when both are set. Example: G =
            // 1 and Win = 1 give 30 + 50 = 80 with text "Win".
            if (this._Win > 0) {
                _Points += 50;
                _Teksti = "Win";
            } else if (this._Tie > 0) {
                _Points += 25;
                _Teksti = "Tie";
            }
            // From here on each part calls Tarkista first, so entries are separated by ", " only
            // when text already exists, and count and label are joined without a space. Example:
            // Win = 1, SV = 30, GA = 2 give 50 + 30 − 30 = 50 and "Win, 30Saves, 2GA".
            if (this._SV > 0) {
                _Points += this._SV;
                Tarkista();
                _Teksti = _Teksti + _SV.ToString() + "Saves";
            }
            // The shutout bonus is reached only when GA is 0 or less, and it is appended without
            // Tarkista, so it follows the previous text directly, as in "Win, 25Saves(Shutout)".
            if (this._GA > 0) {
                _Points += this._GA * -15;
                Tarkista();
                _Teksti = _Teksti + _GA.ToString() + "GA";
            } else if (this._SO > 0) {
                _Points += 50;
                _Teksti += "(Shutout)";
            }
            if (this._A > 0) {
                _Points += this._A * 20;
                Tarkista();
                _Teksti = _Teksti + _A.ToString() + "A";
            }
            if (this._SHT > 0) {
                _Points += this._SHT * 2;
                Tarkista();
                _Teksti = _Teksti + _SHT.ToString() + "Shots";
            }
            if (this._IRS > 0) {
                _Points += this._IRS * 5;
                Tarkista();
                _Teksti = _Teksti + _IRS.ToString() + "IR-shots";
            }
            // The block runs when either side is positive, so a positive Minus subtracts even when
            // Plus is 0. Example: Plus = 3, Minus = 1 add 2 and append "+/- 3/1".
            if (_Plus > 0 || _Minus > 0) {
                _Points += this._Plus - this._Minus;
                Tarkista();
                _Teksti = _Teksti + "+/- " + _Plus.ToString() + "/" + _Minus.ToString();
            }
            if (this._PIM > 0) {
                _Points += this._PIM * 2;
                Tarkista();
                _Teksti = _Teksti + _PIM.ToString() + "PIM";
            }
        }

        /// <summary>
        /// Adds the separator only when _Teksti already has content, so the first part of an
        /// otherwise empty summary gets no leading comma.
        /// </summary>
        private void Tarkista() {
            if (_Teksti.Length > 0) {
                _Teksti += ", ";
            }
        }

        #region PRoperties
        /// <summary>
        /// Every setter below stores its value and then runs Evaluate again, including Kierros,
        /// Vastustaja, Koti and IRSV, which do not change the result; the getters just return the
        /// stored values.
        /// </summary>
        public int Kierros {
            get { return _Kierros; }
            set {
                _Kierros = value;
                this.Evaluate();
            }
        }
        public string Vastustaja {
            get { return _Vastustaja; }
            set {
                _Vastustaja = value;
                Evaluate();
            }
        }
        public bool Koti {
            get { return _Koti; }
            set {
                _Koti = value;
                Evaluate();
            }
        }
        public int G {
            get { return _G; }
            set {
                _G = value;
                Evaluate();
            }
        }
        public int A {
            get { return _A; }
            set {
                _A = value;
                Evaluate();
            }
        }
        public int PPG {
            get { return _PPG; }
            set {
                _PPG = value;
                Evaluate();
            }
        }
        public int SHG {
            get { return _SHG; }
            set {
                _SHG = value;
                Evaluate();
            }
        }
        public int GWG {
            get { return _GWG; }
            set {
                _GWG = value;
                Evaluate();
            }
        }
        public int GTG {
            get { return _GTG; }
            set {
                _GTG = value;
                Evaluate();
            }
        }
        public int OTG {
            get { return _OTG; }
            set {
                _OTG = value;
                Evaluate();
            }
        }
        public int WGG {
            get { return _WGG; }
            set {
                _WGG = value;
                Evaluate();
            }
        }
        public int PIM {
            get { return _PIM; }
            set {
                _PIM = value;
                Evaluate();
            }
        }
        public int Plus {
            get { return _Plus; }
            set {
                _Plus = value;
                Evaluate();
            }
        }
        public int Minus {
            get { return _Minus; }
            set {
                _Minus = value;
                Evaluate();
            }
        }
        public int SHT {
            get { return _SHT; }
            set {
                _SHT = value;
                Evaluate();
            }
        }
        public int IRS {
            get { return _IRS; }
            set {
                _IRS = value;
                Evaluate();
            }
        }
        public int GA {
            get { return _GA; }
            set {
                _GA = value;
                Evaluate();
            }
        }
        public int SV {
            get { return _SV; }
            set {
                _SV = value;
                Evaluate();
            }
        }
        public int IRSV {
            get { return _IRSV; }
            set {
                _IRSV = value;
                Evaluate();
            }
        }
        public int Win {
            get { return _Win; }
            set {
                _Win = value;
                Evaluate();
            }
        }
        public int SO {
            get { return _SO; }
            set {
                _SO = value;
                Evaluate();
            }
        }
        public int Tie {
            get { return _Tie; }
            set {
                _Tie = value;
                Evaluate();
            }
        }
        #endregion
    }
}
