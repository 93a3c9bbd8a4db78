/*
 * Holds one skater's card data and live game state. The Pelipaikka setter turns a position string
 * into side flags and a rebuilt label. The Arvorivi setter parses a rating row into defence,
 * clearing, passing and marker values. Both derive _DDef from the position flags, so the result is
 * the same whichever is set last. D, DDef, DDefPP and Cl add Tilasto.DjaCmod and never go below
 * zero. MIN seeds the time budget in Tilasto; VahennaRuutu, LisaaVaihtoRuutu, EraTaukoMuutokset
 * and AikaLisa then lower Tilasto.VaihtoRuudut (never below 0) or raise it (never above 5) and set
 * or clear Tilasto.Pullassa.
 */
using System;
using System.Linq;

namespace Yleisfunktiot
{
[Serializable]
    public class Player : IComparable
    {
        private String _FirstName = "";
        private String _LastName = "";
        private String _Name = "";
        private String _Extras = "";
        private String _Arvorivi = "";
        private String _MuutArvot = "";
        private String _Vaihdot = "";
        private int _GP;
        private int _GP82;
        private int _GPteam;
        private int _AHFGP;
        private int _AHFGPback;
        /// <summary>
        /// Raw defence value taken from the first character of Arvorivi.
        /// </summary>
        private int _D;
        private int _DDef;
        private int _DDefPP;
        private int _Cl;
        private int _I;
        private int _Pass;
        private int _AS;
        private int _MI;
        private int _MA;
        private int _INS;
        private int _BA;
        private int _GM;
        private String _Nkoodi = "";
        private String _Pkoodi = "";
        private String _Dkoodi = "";
        private String _Skoodi = "";
        private String _MCkoodi = "";
        private String _Tilastorivi = "";
        private int[] _NkoodiNum;
        private int[] _PkoodiNum;
        private int[] _DkoodiNum;
        private int[] _SkoodiNum;
        private int[] _MCkoodiNum;
        /// <summary>
        /// Eight entries: 0-4 are read by punainen 1-5 in Syotto, and 5-7 by the PlkmOma equal,
        /// greater and smaller cases.
        /// </summary>
        private Paikka[] _PassMat = new Paikka[8];
        private String[] _OE = new String[11];
        private String[] _Kortti = new String[11];
        /// <summary>
        /// Three-character codes cut from the fixed-width rows given to Kortti.
        /// </summary>
        private String[,] _Korttikoodit = new String[11, 6];
        private String[,] _OEkoodit = new String[11,2];
        /// <summary>
        /// Set by MIN to MIN*2.5 and read by JatkoEraRuutuLisays.
        /// </summary>
        private decimal _Kokonaisruudut;
        private int _MIN;
        private String _Korttiteksti;
  

        private String _Pelipaikka = "";
        private Boolean _LW;
        private int _FC;
        private Boolean _C;
        private Boolean _S;
        private int _Tahti;
        private int _A;
        private int _AA;
        private Boolean _Sha;
        private int _B;
        private Boolean _RW;
        private Boolean _LD;
        private Boolean _PP;
        private Boolean _RD;
        private Joukkue _NykyinenJoukkue = new Joukkue();
        private Joukkue _AllStarJoukkue = new Joukkue();
        private PelaajanPeliTilasto _Tilasto = new PelaajanPeliTilasto();
        private int _ID = -1;


        public String FirstName
        {
            get { return _FirstName; }
            set {
                _FirstName = value;
                this._Name = _LastName + ", " + value; }
        }
        public String LastName
        {
            get { return _LastName; }
            set
            {
                _LastName = value;
                // As with FirstName, whichever of the two setters runs last rebuilds _Name from
                // both.
                this._Name = value + ", " + _FirstName;
            }
        }
        public PelaajanPeliTilasto Tilasto
        {
            get { return _Tilasto; }
            set { _Tilasto = value; }
        }
        public int ID
        {
            get { return _ID; }
            set
            {
                _ID = value;
            }
        }
        public String Name()
        {
            return _Name;
        }
        public int CompareTo(Object other)
        {
            // Sorts by the "Last, First" name; the argument must be a Player, or the cast throws.
            Player theOther = (Player )other;
            
            return String.Compare(this.Name(), theOther.Name());
        }


        public String Pelipaikka
        {
            get { return _Pelipaikka; }
            set
            {
                // Clears all five position flags first, so a new position string fully replaces
                // the old one.
                _LD = false;
                _LW = false;
                _RD = false;
                _RW = false;
                _C = false;
                string HyokkaysPaikka = "", PuolustusPaikka = "";
                // Forward checks use Contains and stop at the first hit: F gives all three forward
                // flags, C adds one wing only if LW or RW also appears, and a bare W gives both
                // wings.
                if (value.Contains("F"))
                {
                    _LW = true; _C = true; _RW = true;
                    HyokkaysPaikka = "F";
                }
                else if (value.Contains("C"))
                {
                    _C = true;
                    if (value.Contains("LW"))
                    {
                        _LW = true;
                        HyokkaysPaikka = "C/LW";
                    }
                    else if (value.Contains("RW"))
                    {
                        _RW = true;
                        HyokkaysPaikka = "C/RW";
                    }
                    else
                    {
                        HyokkaysPaikka = "C";
                    }
                }
                else if (value.Contains("LW"))
                {
                    _LW = true;
                    HyokkaysPaikka = "LW";
                }
                else if (value.Contains("RW"))
                {
                    _RW = true;
                    HyokkaysPaikka = "RW";
                }
                else if (value.Contains("W"))
                {
                    _LW = true; _RW = true;
                    HyokkaysPaikka = "W";
                }
                
                // Any defence code, whether LD, RD or plain D, sets both LD and RD; only the label
                // keeps the side.
                if (value.Contains("LD"))
                {
                    _LD = true; _RD=true;
                    PuolustusPaikka = "LD";
                }
                else if (value.Contains("RD"))
                {
                    _LD=true;_RD = true;
                    PuolustusPaikka = "RD";
                }
                else if (value.Contains("D"))
                {
                    _LD = true; _RD = true;
                    PuolustusPaikka = "D";
                }

                // The stored label is rebuilt rather than copied: "C LW D" becomes "C/LW/D", and a
                // string with no known code leaves it empty.
                if (String.Compare(HyokkaysPaikka, "") == 0)
                {
                    _Pelipaikka = PuolustusPaikka;
                }
                else if(String.Compare(PuolustusPaikka,"") == 0)
                {
                    _Pelipaikka = HyokkaysPaikka;
                }
                else
                {
                    _Pelipaikka = HyokkaysPaikka + "/" + PuolustusPaikka;
                }
                // Defenders defend at their full D value; everyone else gets _DDef 0.
                if (this._LD || this._RD)
                {
                    this._DDef = this._D;
                    this._DDefPP = this._D;
                }
                else
                {
                    this._DDef = 0;
                    this._DDefPP = 1;
                }
            }
        }

        public int GP
        {
            get { return _GP;}
            set
            {
                _GP = value;
                // Same scaling as Goalie.GP: GP 30 with GPteam 60 gives AHFGP 24 and GP82 41, with
                // halves rounded to even.
                double t = value;
                _AHFGP = (int)Math.Round((t * 48) / _GPteam);
                _GP82 = (int)Math.Round((t * 82) / _GPteam);
            }
        }
        public int AHFGPback
        {
            get { return _AHFGPback; }
            set { _AHFGPback = value; }
        }
        public int GPteam
        {
            get { return _GPteam; }
            set {
                _GPteam = value;
                // Re-runs the GP setter so the scaled counts use the new team total.
                GP = _GP;
            }
        }
        public int INS
        {
            get { return this._INS; }
            set { this._INS = value; }
        }
        public int BA
        {
            get { return this._BA; }
            set { this._BA = value; }
        }
        public int AHFGP()
        {
            return _AHFGP;
        }
        public Boolean LW()
        {
            return _LW;
        }
        public Boolean C()
        {
            return _C;
        }
        public Boolean RW()
        {
            return _RW;
        }
        public Boolean LD()
        {
            return _LD;
        }
        public Boolean RD()
        {
            return _RD;
        }

        public String Arvorivi
        {
            get { return _Arvorivi; }
            set
            {
                _Arvorivi = value;
                // _Extras starts as one space, and each marker appends its text plus a space,
                // except FC, which replaces the start. The last character is cut at the end. So FC
                // and A give "FC A", A alone gives " A", and no marker gives an empty string.
                _Extras = " ";
                // Markers only ever set their flags; a later Arvorivi without a marker leaves the
                // earlier flag in place.
                if (value.Contains("FC"))
                {
                    _FC = 1;
                    _Extras = "FC ";
                }
                if (value.Contains("@"))
                {
                    _Sha = true;
                    _Extras += "@ ";
                }
                if (value.Contains("B"))
                {
                    _B = 1;
                    _Extras += "B ";
                }
                if (value.Contains("PP"))
                {
                    _PP = true;
                    _Extras += "PP ";
                }
                if (value.Contains("*"))
                {
                    _Tahti = 1;
                    _Extras += "* ";
                }
                // Removing "+S" first keeps the passing marker from also counting as the S marker.
                if (value.Replace("+S", "").Contains("S"))
                {
                    _S = true;
                    _Extras += "S ";
                }
                if (value.Contains("AA"))
                {
                    _AA = 1;
                    _A = 1;
                    _Extras += "AA ";
                }
                else if (value.Contains("A"))
                {
                    _A = 1;
                    _Extras += "A ";
                }
                if (value.Contains("II"))
                {
                    _I = 2;
                    _Extras += "II ";
                }
                else if (value.Contains("I"))
                {
                    _I = 1;
                    _Extras += "I ";
                }
                _Extras = _Extras.Substring(0, _Extras.Length - 1);
                // The character after the first "+" gives _Pass: a digit is used as is, S gives 5,
                // and no "+" gives 0. Any other character there throws FormatException, and a
                // trailing "+" throws ArgumentOutOfRangeException.
                if (value.Contains("+"))
                {
                    if (value.Substring(value.IndexOf("+") + 1, 1) != "S")
                    {
                        _Pass = Convert.ToInt32(value.Substring(value.IndexOf("+") + 1, 1));
                    }
                    else
                    {
                        _Pass = 5;
                    }
                }
                else
                {
                    _Pass = 0;
                }
                // D and Cl come from fixed positions, the first and third characters: "3-4 +2 A"
                // gives D 3, Cl 4, _Pass 2 and A 1. A row shorter than three characters, or
                // non-digits at those places, throws.
                _D = Convert.ToInt32(value.Substring(0, 1));
                _Cl = Convert.ToInt32(value.Substring(2, 1));
                // Same defender rule as Pelipaikka, except that a non-defender with D 0 gets
                // _DDefPP 0 here.
                if (this._LD ||this._RD)
                {
                    this._DDef = this._D;
                    this._DDefPP = this._D;
                }
                else
                {
                    this._DDef = 0;
                    this._DDefPP = 1;
                    if (this._D == 0)
                    {
                        this._DDefPP = 0;
                    }
                }
            }

        }
        public String MuutArvot
        {
            get { return _MuutArvot; }
            set
            {
                _MuutArvot = value;
            }

        }
        /// <summary>
        /// Adds the game modifier from Tilasto and clamps at zero: _D 2 with DjaCmod -3 gives 0.
        /// </summary>
        public int D()
        {
            return Math.Max(0,(_D+_Tilasto.DjaCmod()));
        }
        public int DDef()
        {
            return Math.Max(0, (_DDef + _Tilasto.DjaCmod()));
        }
        /// <summary>
        /// Defenders return the modified DDef; any other player returns 1 when D() is positive and
        /// 0 otherwise, without reading _DDefPP.
        /// </summary>
        public int DDefPP()
        {
            if (_LD || _RD)
            {
                return Math.Max(0, (_DDef + _Tilasto.DjaCmod()));
            }
            if (D() > 0)
            {
                return 1;
            }
            return 0;
        }
        /// <summary>
        /// Raw _D without the modifier; setting it does not recompute _DDef, which changes only
        /// through Arvorivi or Pelipaikka.
        /// </summary>
        public int PuolustusArvo
        {
            get { return _D; }
            set { _D = value; }
        }
        public int SiivousArvo
        {
            get { return _Cl; }
            set { _Cl = value; }
        }
        public int Cl()
        {
            return Math.Max(0, (_Cl + _Tilasto.DjaCmod()));
        }
        public String Extras()
        {
            return _Extras;
        }
        public int FC()
        {
            return _FC;
        }
        public Boolean S()
        {
            return _S;
        }
        public int Tahti()
        {
            return _Tahti;
        }
        public int A()
        {
            return _A;
        }
        public int AA()
        {
            return _AA;
        }
        public Boolean Sha()
        {
            return _Sha;
        }
        public int B()
        {
            return _B;
        }
        public Boolean PP()
        {
            return _PP;
        }

        public int I()
        {
            return _I;
        }

        public int MIN
        {
            get { return _MIN; }
            set {
                // Seeds the game's time budget. _Vaihdot shows MIN halved in the current culture's
                // number format, and PeliRuudut and Kokonaisruudut both become MIN*2.5: MIN 25
                // gives "[12.5]" or "[12,5]" and 62.5.
                _MIN = value;
                _Tilasto.PeliMIN = value;
                _Vaihdot = "[" + Convert.ToString(value / 2.0) + "]";
                _Tilasto.PeliRuudut = (value*5)* 0.5m;
                _Kokonaisruudut = (value * 5) * 0.5m;
            }
        }
        public String Vaihdot()
        {
            return _Vaihdot;
        }
        public void JatkoEraRuutuLisays()
        {
            // Adds a fifth of Kokonaisruudut, rounded down to a multiple of 0.5: 62.5 adds 12.5,
            // and 58 adds trunc(23.2)/2 = 11.5.
            this._Tilasto.PeliRuudut += Math.Truncate(2 * _Kokonaisruudut / 5) / 2;
        }

        public int Pass()
        {
            return _Pass;
        }

        public String Nkoodi
        {
            get { return this._Nkoodi; }
            set
            {
                this._Nkoodi = value;
                // The numeric form is recomputed on every set and stays null until the first
                // assignment; Pkoodi, Dkoodi, Skoodi and MCkoodi work the same way.
                this._NkoodiNum = KoodiMuunnokset.TekstiKoodi2NumKoodi(this._Nkoodi);
            }
        }
        public int[] NkoodiNum()
        {
            return this._NkoodiNum;
        }

        public String Pkoodi
        {
            get { return this._Pkoodi; }
            set
            {
                this._Pkoodi = value;
                this._PkoodiNum = KoodiMuunnokset.TekstiKoodi2NumKoodi(this._Pkoodi);
            }
        }
        public int[] PkoodiNum()
        {
            return this._PkoodiNum;
        }
        public String Dkoodi
        {
            get { return this._Dkoodi; }
            set
            {
                this._Dkoodi = value;
                this._DkoodiNum = KoodiMuunnokset.TekstiKoodi2NumKoodi(this._Dkoodi);
            }
        }
        public int[] DkoodiNum()
        {
            return this._DkoodiNum;
        }

        public String Skoodi
        {
            get { return this._Skoodi; }
            set
            {
                this._Skoodi = value;
                this._SkoodiNum = KoodiMuunnokset.TekstiKoodi2NumKoodi(this._Skoodi);
            }
        }
        public int[] SkoodiNum()
        {
            return this._SkoodiNum;
        }

        public String[] Kortti
        {
            get { return _Kortti; }
            set
            {
                // Expects 11 fixed-width rows of 4-character cells, as Goalie.Kortti produces.
                // Only the first three characters of each cell are stored, so every row needs at
                // least 23 characters. The array is kept as passed, and Korttiteksti joins the
                // rows with \n.
                _Kortti = value;
                _Korttiteksti = value[0];
                for (int rivi = 0; rivi < 11; rivi++)
                {
                    if (rivi > 0)
                    {
                        _Korttiteksti = _Korttiteksti +"\n"+ value[rivi];
                    }
                    for (int i = 0; i < 6; i++)
                    {
                        _Korttikoodit.SetValue(value[rivi].Substring(4 * i, 3), rivi, i);
                    }
                }
            }
        }
        public String Korttiteksti()
        {
            return _Korttiteksti;
        }
        public String[] OE
        {
            get { return _OE; }
            set
            {
                // Each row needs at least two characters; the first goes to column 0 and the
                // second to column 1.
                _OE = value;
                for (int rivi = 0; rivi < 11; rivi++)
                {
                    for (int i = 0; i < 2; i++)
                    {
                        _OEkoodit.SetValue(value[rivi].Substring(i, 1), rivi, i);
                    }
                }
            }
        }

        public String[,] OEkoodit()
        {
            return _OEkoodit;
        }
        public String[,] Korttikoodit()
        {
            return _Korttikoodit;
        }
        public String Korttikoodit(int sininen, int valkoiset)
        {
            // valkoiset 2..12 picks the row and sininen 1..6 the column: valkoiset 2 with sininen
            // 6 reads row 0, column 5.
            return _Korttikoodit.GetValue(valkoiset - 2, sininen - 1).ToString();
        }
        public String OEkoodit(int sininen, int valkoiset)
        {
            // Odd sininen values 1, 3 and 5 read column 0, all others column 1.
            if (sininen == 5 || sininen == 3 || sininen == 1)
            {
                return _OEkoodit.GetValue(valkoiset - 2, 0).ToString();
            }
            return _OEkoodit.GetValue(valkoiset - 2, 1).ToString();
        }
        public Paikka[] PassMat
        {
            get { return _PassMat; }
            set
            {
                _PassMat = value;
            }
        }
        public Paikka Syotto(int punainen, int PlkmOma, int PlkmVas, Boolean Kuudes)
        {
            // punainen 1..5 reads PassMat directly, and below 1 it throws. From 6 up, Kuudes
            // returns Paikka.Sixth before any comparison. After that, equal PlkmOma and PlkmVas
            // read entry 5, a larger PlkmOma entry 6, and a smaller one entry 7: punainen 6,
            // PlkmOma 5, PlkmVas 4 and Kuudes false give PassMat[6].
            if (punainen < 6)
            {
                return _PassMat[punainen - 1];
            }
            if (Kuudes) 
            {
                return Paikka.Sixth;
            }
            if (PlkmOma == PlkmVas)
            {
                return _PassMat[5];
            }
            if (PlkmOma > PlkmVas)
            {
                return _PassMat[6];
            }
            return _PassMat[7];
        }

        public int AS
        {
            get { return this._AS; }
            set { this._AS = value; }
        }
        public int MI
        {
            get { return this._MI; }
            set { this._MI = value; }
        }
        public int MA
        {
            get { return this._MA; }
            set { this._MA = value; }
        }
        public int GM
        {
            get { return this._GM; }
            set { this._GM = value; }
        }
        public String MCkoodi
        {
            get { return this._MCkoodi; }
            set
            {
                this._MCkoodi = value;
                this._MCkoodiNum = KoodiMuunnokset.TekstiKoodi2NumKoodi(this._MCkoodi);
            }
        }
        public int[] MCkoodiNum()
        {
            return this._MCkoodiNum;
        }
        public String Tilastorivi
        {
            get { return this._Tilastorivi; }
            set { this._Tilastorivi = value; }
        }
        public override String ToString(){
            String palautus = this._Name +" ("+this._Pelipaikka+")";
            // Appends " ERÄ" or " PELI" for those injury types; a negative INJ is shown only when
            // neither applies, as in "Last, First (C) -2".
            if (_Tilasto.Loukkaantumistyyppi == Loukkaantunut.Era)
            {
                palautus += " ERÄ";
            }
            else if (_Tilasto.Loukkaantumistyyppi == Loukkaantunut.Peli)
            {
                palautus += " PELI";
            }
            else if (_Tilasto.INJ < 0)
            {
                palautus = palautus + " " + _Tilasto.INJ.ToString();
            }
            return palautus;
        }

        /// <summary>
        /// Setting it changes what JatkoEraRuutuLisays adds but leaves Tilasto.PeliRuudut as it is.
        /// </summary>
        public decimal Kokonaisruudut
        {
            get { return _Kokonaisruudut; }
            set {
                _Kokonaisruudut = value;
            }
        }

        public Joukkue NykyinenJoukkue
        {
            get { return _NykyinenJoukkue; }
            set { _NykyinenJoukkue = value; }
        }

        public void VahennaRuutu()
        {
            // A pending half flag takes the half step once and is then cleared. Otherwise
            // PeliRuudut drops by a full 1 with no floor, while VaihtoRuudut drops only when
            // positive, is clamped to 0, and at 0 sets Pullassa: 0.5 becomes -0.5, then 0, and
            // Pullassa is set.
            if (Tilasto.NytLahteeVainPuolikasRuutu)
            {
                VahennaPuolikasRuutu();
                Tilasto.NytLahteeVainPuolikasRuutu = false;
            }

            else
            {
                Tilasto.PeliRuudut -= 1;
                if (Tilasto.VaihtoRuudut > 0)
                {
                    Tilasto.VaihtoRuudut -= 1;
                }
                if (Tilasto.VaihtoRuudut < 0)
                {
                    Tilasto.VaihtoRuudut = 0;
                }
                if (Tilasto.VaihtoRuudut == 0)
                {
                    Tilasto.Pullassa = true;
                }
            }
        }
        private void VahennaPuolikasRuutu()
        {
            // Same as the full step but by 0.5; Pullassa is set whenever VaihtoRuudut ends at 0,
            // even when it was 0 already.
            Tilasto.PeliRuudut = Tilasto.PeliRuudut - 0.5m;
            if (Tilasto.VaihtoRuudut > 0)
            {
                Tilasto.VaihtoRuudut = Tilasto.VaihtoRuudut - 0.5m;
            }
            if (Tilasto.VaihtoRuudut < 0)
            {
                Tilasto.VaihtoRuudut = 0;
            }
            if (Tilasto.VaihtoRuudut == 0)
            {
                Tilasto.Pullassa = true;
            }
        }
        public void EraTaukoMuutokset()
        {
            // Between periods the shift budget returns to 5 and Pullassa clears; an Era injury
            // ends here, while a Peli injury stays.
            Tilasto.VaihtoRuudut = 5;
            Tilasto.Pullassa = false;
            if (Tilasto.Loukkaantumistyyppi == Loukkaantunut.Era)
            {
                Tilasto.Loukkaantumistyyppi = Loukkaantunut.Ei;
            }
        }
        public void LisaaVaihtoRuutu()
        {
            // Adds 2 only while below 5, then caps at 5: 4 becomes 5 and 2.5 becomes 4.5. Pullassa
            // clears even when nothing was added.
            if (Tilasto.VaihtoRuudut < 5)
            {
                Tilasto.VaihtoRuudut += 2;
            }
            if(Tilasto.VaihtoRuudut > 5)
            {
                Tilasto.VaihtoRuudut = 5;
            }
            Tilasto.Pullassa = false;
        }

        public PlayOffSysteemi PudotusPeliSysteemi()
        {
            // Passes the 82-game count, not the raw GP, to the new PlayOffSysteemi.
            PlayOffSysteemi J = new PlayOffSysteemi();
            J.GP = _GP82;
            return J;
        }

        public void AikaLisa()
        {
            // Resets the shift budget like EraTaukoMuutokset but leaves the injury type unchanged.
            Tilasto.VaihtoRuudut = 5;
            Tilasto.Pullassa = false;
        }
    }
}
