/*
 * Holds one goalie's season line parsed from text fields: record, shots, goals against, save
 * figures and time on ice, plus an IRSV rating that callers fill in later with setIRSV from totals
 * they supply. The constructor converts each field as it reads it, so bad input throws there.
 * After that every value is a plain settable property.
 */
using System;

namespace Yleisfunktiot {
    [Serializable] public class NHLTilastoG {
        #region Private muuttujat
        private string _FirstName = "";
        private string _LastName = "";
        private string _ID = "";
        private string _NHLTeam = "";
        private string _AHFTeam = "";
        private int _GP;
        private int _W;
        private int _L;
        private int _Minutes;
        private int _Seconds;
        private int _OTL;
        private int _GA;
        private int _SA;
        private decimal _GAA;
        private decimal _Pros;
        private int _PIM;
        private int _SO;
        private decimal _IRSV;
        #endregion

        #region Muodostimet
        public NHLTilastoG() { }
        /// <summary>
        /// Splits the name the same way as NHLTilasto and throws the same way when Nimi has no
        /// space.
        /// </summary>
        public NHLTilastoG(string Nimi, string ID, string W, string GP, string L, string OTL, string SA, string TOI, string GA, string GAA, string Pros, string PIM, string SO, string NHLTeam) {
            _FirstName = Nimi.Substring(0, Nimi.IndexOf(" "));
            _LastName = Nimi.Substring(Nimi.IndexOf(" ") + 1);
            _GP = Convert.ToInt32(GP);
            _W = Convert.ToInt32(W);
            _L = Convert.ToInt32(L);
            _OTL = Convert.ToInt32(OTL);                //Out of regular time loss (overtime/shootout)
            _SA = Convert.ToInt32(SA);
            _GA = Convert.ToInt32(GA);
            // Only the first comma is removed, so "1,234:56" becomes "1234:56" and the minutes
            // parse; a second comma would still make Convert.ToInt32 throw FormatException. The
            // change affects only the local copy of TOI.
            if (TOI.Contains(",")) {
                TOI = TOI.Remove(TOI.IndexOf(","), 1);
            }
            _Minutes = Convert.ToInt32(TOI.Substring(0, TOI.IndexOf(":")));
            _Seconds = Convert.ToInt32(TOI.Substring(TOI.IndexOf(":") + 1));
            _GAA = Convert.ToDecimal(GAA);
            // An empty save percentage becomes 0, but an empty GAA is not mapped and throws
            // FormatException. Both decimals parse with the current culture.
            if (Pros == "") { Pros = "0"; }
            _Pros = Convert.ToDecimal(Pros);
            _PIM = Convert.ToInt32(PIM);
            _SO = Convert.ToInt32(SO);

            _NHLTeam = NHLTeam;
            _ID = ID;
        }
        #endregion

        #region Julkiset Propertyt
        public string FirstName {
            get { return _FirstName; }
            set { _FirstName = value; }
        }
        public string LastName {
            get { return _LastName; }
            set { _LastName = value; }
        }
        public string ID {
            get { return _ID; }
            set { _ID = value; }
        }
        public string NHLTeam {
            get { return _NHLTeam; }
            set { _NHLTeam = value; }
        }
        public string AHFTeam {
            get { return _AHFTeam; }
            set { _AHFTeam = value; }
        }
        public int W {
            get { return _W; }
            set { _W = value; }
        }
        /// <summary>
        /// Stores 1 − (GA/SA) / (TotalGoals/TotalSA) / 2, the goalie's goals per shot relative to
        /// the supplied totals, halved. Example: GA = 100, SA = 1000, TotalSA = 30000, TotalGoals =
        /// 2700 give 1 − 3000000 / 5400000 ≈ 0.444. Both products are computed in int before the
        /// conversion to double. When SA or TotalGoals is 0 or less, IRSV keeps its previous value.
        /// </summary>
        public void setIRSV(int TotalSA, int TotalGoals) {
            if (_SA > 0 && TotalGoals > 0) {
                _IRSV = (decimal)(1 - (double)(_GA * TotalSA) / (2 * _SA * TotalGoals));
            }
        }
        public decimal IRSV {
            get { return _IRSV; }
            set { _IRSV = value; }
        }

        /// <summary>
        /// Formats time as in NHLTilasto.Aika, with the seconds padded to two digits.
        /// </summary>
        public string Aika() {
            string ss = "";
            if (Seconds < 10)
                ss = _Minutes.ToString() + ":0" + _Seconds.ToString();
            else
                ss = _Minutes.ToString() + ":" + _Seconds.ToString();
            return ss;
        }
        public string Name() { return _LastName + ", " + _FirstName; }
        public int GP {
            get { return _GP; }
            set { _GP = value; }
        }
        public int GA {
            get { return _GA; }
            set { _GA = value; }
        }
        public decimal GAA {
            get { return _GAA; }
            set { _GAA = value; }
        }
        public decimal Pros {
            get { return _Pros; }
            set { _Pros = value; }
        }

        public int SO {
            get { return _SO; }
            set { _SO = value; }
        }
        public int L {
            get { return _L; }
            set { _L = value; }
        }

        public int PIM {
            get { return _PIM; }
            set { _PIM = value; }
        }
        public int OTL {
            get { return _OTL; }
            set { _OTL = value; }
        }
        public int Minutes {
            get { return _Minutes; }
            set { _Minutes = value; }
        }
        public int Seconds {
            get { return _Seconds; }
            set { _Seconds = value; }
        }
        public int SA {
            get { return _SA; }
            set { _SA = value; }
        }
        #endregion
    }
}
