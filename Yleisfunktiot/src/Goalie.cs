/*
 * Holds one goalie's card data and game state. Sorting and ToString both use the "Last, First"
 * string that the two name setters rebuild. The GP and GPteam setters keep two scaled game counts
 * in step, and PudotusPeliSysteemi hands the 82-game one to a new PlayOffSysteemi. The Kortti and
 * OE setters parse eleven text rows into code grids, which Korttikoodit and OEkoodit read back by
 * sininen and valkoiset. The code-string setters cache a numeric form from KoodiMuunnokset, and
 * RuutuLisays adds time to the shared Tilasto only while it reports Kentalla.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Yleisfunktiot
{
[Serializable]
    public class Goalie : IComparable
    {
        private String _FirstName = "";
        private String _LastName = "";
        private int _ID = -1;
        private String _Name = "";
        private String _Team = "";
        private String _AVG = "";
        /// <summary>
        /// Five entries, read 1-based by Rebound; slots stay null until RBND or this public field
        /// is assigned.
        /// </summary>
        public Paikka[] _RBND = new Paikka[5];
        /// <summary>
        /// Six entries, read 1-based by Roll.
        /// </summary>
        private Paikka[] _ROLL = new Paikka[6];
        public String[] _OE = new String[11];
        /// <summary>
        /// Public field; writing it directly skips the Kortti setter's parsing, so Korttikoodit
        /// keeps its earlier codes.
        /// </summary>
        public String[] _Kortti = new String[11];
        /// <summary>
        /// Eleven rows by six padded codes, filled only by the Kortti setter; the lookup uses row
        /// valkoiset-2 and column sininen-1.
        /// </summary>
        private String[,] _Korttikoodit = new String[11, 6];
        /// <summary>
        /// Eleven rows by two one-character codes, filled by the OE setter.
        /// </summary>
        private String[,] _OEkoodit = new String[11, 2];
        private int _GP;
        private int _GP82;
        private int _GPteam;
        private int _AHFGP;
        private String _ASkoodi = "";
        private String _MCkoodi = "";
        private String _GMkoodi = "";
        /// <summary>
        /// These numeric arrays stay null until the matching code property is first set.
        /// </summary>
        private int[] _ASkoodiNum;
        private int[] _MCkoodiNum;
        private int[] _GMkoodiNum;
        private String _SVPC = "";
        private String _IRPC = "";
        private String _PSHOT = "";
        private String _GAA = "";
        private String _Goals = "";
        private String _Shots = "";
        private String _Mins = "";
        private MaalivahdinPeliTilasto _Tilasto = new MaalivahdinPeliTilasto();
        private Joukkue _NykyinenJoukkue = new Joukkue();

        
        public MaalivahdinPeliTilasto Tilasto
        {
            get { return _Tilasto; }
            set { _Tilasto = value; }
        }
        public Joukkue NykyinenJoukkue
        {
            get { return _NykyinenJoukkue; }
            set { _NykyinenJoukkue = value; }
        }
        /// <summary>
        /// Orders goalies by the "Last, First" name with culture-aware String.Compare; a non-Goalie
        /// argument throws InvalidCastException, and a null argument fails on the Name() call.
        /// </summary>
        public int CompareTo(Object other)
        {
            Goalie theOther = (Goalie )other;
            
            return String.Compare(this.Name(), theOther.Name());
        }

        public String FirstName
        {
            get { return _FirstName; }
            set
            {
                _FirstName = value;
                // Whichever name is set last rebuilds _Name from both fields, so the two setters
                // may run in either order; with only the first name set it reads ", First".
                this._Name = _LastName + ", " + value;
            }
        }
        public String LastName
        {
            get { return _LastName; }
            set
            {
                _LastName = value;
                this._Name = value + ", " + _FirstName;
            }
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

        public String Team
        {
            get { return _Team; }
            set { _Team = value; }
        }
        public String AVG
        {
            get { return _AVG; }
            set { _AVG = value; }
        }
        public int GP
        {
            get { return _GP; }
            set
            {
                _GP = value;
                // Scales games played to 48- and 82-game seasons with double division and
                // Math.Round, which rounds halves to even: GP 30 with GPteam 60 gives AHFGP 24 and
                // GP82 41. GPteam is 0 until set, and the double division then does not throw, so
                // the scaled counts only mean something once GPteam has a value.
                double t = value;
                _AHFGP = (int)Math.Round((t * 48) / _GPteam);
                _GP82 = (int)Math.Round((t * 82) / _GPteam);
            }
        }
        public int GPteam
        {
            get { return _GPteam; }
            set
            {
                _GPteam = value;
                // Reassigns GP to itself so the scaled counts are recomputed with the new team
                // total, letting GP and GPteam be set in either order.
                GP = _GP;
            }
        }
        public int AHFGP()
        {
            return _AHFGP;
        }


        public Paikka[] RBND
        {
            get { return _RBND; }
            set
            {
                _RBND = value;
            }
        }
        /// <summary>
        /// punainen runs 1 to 5; 0 or anything above 5 throws IndexOutOfRangeException.
        /// </summary>
        public Paikka Rebound(int punainen)
        {
            return _RBND[punainen - 1];
        }
        public Paikka[] ROLL
        {
            get { return _ROLL; }
            set
            {
                _ROLL = value;
            }
        }
        /// <summary>
        /// punainen runs 1 to 6.
        /// </summary>
        public Paikka Roll(int punainen)
        {
            return _ROLL[punainen - 1];
        }

        public String[] Kortti
        {
            get { return _Kortti; }
            set
            {
                // Parses each of the 11 rows into six codes from the right end: after trimming
                // outer spaces, the last space-separated token is padded to a 4-character cell and
                // then cut off. Three characters get one trailing space, otherwise a token with *
                // gets two trailing, two characters get one on each side, and anything else one
                // before and two after. An empty or all-space row throws.
                String[] kk = new string[11];
                for (int rivi = 0; rivi < 11; rivi++)
                {
                    String rr = value[rivi];
                    String[] koodit = new String[6];
                    while (rr.Substring(rr.Length - 1) == " ")
                    {
                        rr = rr.Remove(rr.Length - 1);
                    }
                    while (rr.Substring(0, 1) == " ")
                    {
                        rr = rr.Substring(1);
                    }
                    // Fills slots 5 down to 0, so the rightmost token lands in column 5.
                    for (int i = 5; i > -1; i--)
                    {
                        koodit[i] = "";
                        // LastIndexOf returns -1 once no space remains, so the +1 takes the whole
                        // remaining string.
                        String ss = rr.Substring(rr.LastIndexOf(" ") + 1);
                        if (ss.Length == 3)
                        {
                            koodit[i] = ss+" ";
                        }
                        else if (ss.Contains("*"))
                        {
                            koodit[i] =  ss + "  ";
                        }
                        else if (ss.Length == 2)
                        {
                            koodit[i] = " " + ss + " ";
                        }
                        else
                        {
                            koodit[i] = " " + ss + "  ";
                        }

                        while (rr.Substring(rr.Length-1) == " ")
                        {
                            rr = rr.Remove(rr.Length - 1);
                        }

                        // The token is only dropped when another precedes it; otherwise rr stays
                        // as is, and a row with fewer than six tokens repeats its leftmost token
                        // in every remaining slot.
                        if (rr.Contains(" "))
                        {
                            rr = rr.Remove(rr.LastIndexOf(" "));
                            while (rr.Length > 0 && rr.Substring(rr.Length - 1) == " ")
                            {
                                rr = rr.Remove(rr.Length - 1);
                            }
                        }
                    }
                    kk[rivi] = "";
                    for (int i = 0; i < 6; i++)
                    {
                        // Each cell is 4 characters for tokens up to 3 long, so inserting at 4*i
                        // appends: the row "1 23 456 7* 8 9" becomes " 1   23 456 7*   8   9  ".
                        // Korttikoodit keeps the padded cells, spaces included.
                        kk[rivi] = kk[rivi].Insert(4*i, koodit[i]);
                        _Korttikoodit.SetValue(koodit[i],rivi,i );
                    }
                }
                // The getter returns these rebuilt rows, not the array that was passed in.
                _Kortti = kk;
            }
        }
        public String[] OE
        {
            get { return _OE; }
            set
            {
                // Keeps the caller's array; each of the 11 rows needs at least two characters, the
                // first going to column 0 and the second to column 1.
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
        /// <summary>
        /// valkoiset 2..12 selects the row and sininen 1..6 the column: valkoiset 7 with sininen 3
        /// reads row 5, column 2.
        /// </summary>
        public String Korttikoodit( int sininen, int valkoiset)
        {
            return _Korttikoodit.GetValue(valkoiset-2,sininen-1).ToString();
        }
        /// <summary>
        /// Odd sininen values 1, 3 and 5 read column 0, every other value column 1; valkoiset 2..12
        /// picks the row.
        /// </summary>
        public String OEkoodit(int sininen, int valkoiset)
        {
            if (sininen == 5 || sininen == 3 || sininen == 1)
            {
                return _OEkoodit.GetValue(valkoiset - 2, 0).ToString();
            }
            return _OEkoodit.GetValue(valkoiset - 2, 1).ToString();
        }


        public String MCkoodi
        {
            get { return this._MCkoodi; }
            set
            {
                this._MCkoodi = value;
                // The numeric form is recomputed on every set, so MCkoodiNum always matches the
                // current text.
                this._MCkoodiNum = KoodiMuunnokset.TekstiKoodi2NumKoodi(this._MCkoodi);
            }
        }
        public String ASkoodi
        {
            get { return this._ASkoodi; }
            set
            {
                this._ASkoodi = value;
                // Same caching as MCkoodi; ASkoodiNum and GMkoodiNum return the stored array
                // itself.
                this._ASkoodiNum = KoodiMuunnokset.TekstiKoodi2NumKoodi(this._ASkoodi);
            }
        }
        public String GMkoodi
        {
            get { return this._GMkoodi; }
            set
            {
                this._GMkoodi = value;
                this._GMkoodiNum = KoodiMuunnokset.TekstiKoodi2NumKoodi(this._GMkoodi);
            }
        }
        public String SVPC
        {
            get { return this._SVPC; }
            set { this._SVPC = value; }
        }
        public String IRPC
        {
            get { return this._IRPC; }
            set { this._IRPC = value; }
        }
        public String PSHOT
        {
            get { return this._PSHOT; }
            set { this._PSHOT = value; }
        }
        public String Goals
        {
            get { return this._Goals; }
            set { this._Goals = value; }
        }
        public String GAA
        {
            get { return this._GAA; }
            set { this._GAA = value; }
        }
        public String Shots
        {
            get { return this._Shots; }
            set { this._Shots = value; }
        }
        public String Mins
        {
            get { return this._Mins; }
            set { this._Mins = value; }
        }
        public override String ToString()
        {
            return this._Name;
        }

        public int[] ASkoodiNum()
        {
            return this._ASkoodiNum;
        }
        public int[] MCkoodiNum()
        {
            return this._MCkoodiNum;
        }
        public int[] GMkoodiNum()
        {
            return this._GMkoodiNum;
        }

        /// <summary>
        /// Carries the 82-game count, not the raw GP, into the new PlayOffSysteemi.
        /// </summary>
        public PlayOffSysteemi PudotusPeliSysteemi()
        {
            PlayOffSysteemi J = new PlayOffSysteemi();
            J.GP = _GP82;
            return J;
        }

        public void RuutuLisays()
        {
            // Counts time only while Tilasto.Kentalla is set. A pending half flag adds 0.5 once
            // and is then cleared, so the next call adds a full 1.0 again.
            if (Tilasto.Kentalla)
            {
                if (Tilasto.NytLahteeVainPuolikasRuutu)
                {
                    _Tilasto.Ruudut += 0.5m;
                    Tilasto.NytLahteeVainPuolikasRuutu = false;
                }
                else
                {
                    this._Tilasto.Ruudut += 1.0m;
                }
            }
        }
    }
}
