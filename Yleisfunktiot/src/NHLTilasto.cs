/*
 * Holds one skater's season line parsed from text fields: name, team and counting stats, with
 * scoring rates, time-on-ice text and faceoff figures derived from them. The constructors convert
 * each numeric string with Convert.ToInt32 and split the name and TOI, so malformed input throws
 * during construction. After that the properties can be changed, and the derived methods recompute
 * from the current values.
 */
using System;

namespace Yleisfunktiot {
    [Serializable] public class NHLTilasto {
        #region Private muuttujat
        private string _FirstName = "";
        private string _LastName = "";
        private string _ID = "";
        private string _Position = "";
        private string _NHLTeam = "";
        private string _AHFTeam = "";
        private int _GP;
        private int _G;
        private int _A;
        private int _Minutes;
        private int _Seconds;
        private int _PlusMinus;
        private int _PPG;
        private int _SHG;
        private int _FOW;
        private int _FOL;
        private int _P;
        private int _PIM;
        private int _Shots;
        private double _Teho;
        private double _STeho;
        #endregion

        #region Muodostimet
        public NHLTilasto() { }
        /// <summary>
        /// Nimi must contain a space: the text before the first space becomes FirstName and the
        /// rest becomes LastName. Without a space, Substring(0, -1) throws
        /// ArgumentOutOfRangeException. TOI is read as minutes:seconds around the first colon. This
        /// overload leaves FOW and FOL at 0, so FOpros returns "0".
        /// </summary>
        public NHLTilasto(string Nimi, string ID, string Position, string GP, string G, string A, string P, string TOI, string PlusMinus, string PPG, string SHG, string PIM, string Shots, string NHLTeam) {
            _FirstName = Nimi.Substring(0, Nimi.IndexOf(" "));
            _LastName = Nimi.Substring(Nimi.IndexOf(" ") + 1);
            _Position = Position;
            _GP = Convert.ToInt32(GP);
            _G = Convert.ToInt32(G);
            _A = Convert.ToInt32(A);
            _P = Convert.ToInt32(P);
            _PlusMinus = Convert.ToInt32(PlusMinus);
            _Minutes = Convert.ToInt32(TOI.Substring(0, TOI.IndexOf(":")));
            _Seconds = Convert.ToInt32(TOI.Substring(TOI.IndexOf(":") + 1));
            _PPG = Convert.ToInt32(PPG);
            _SHG = Convert.ToInt32(SHG);
            _PIM = Convert.ToInt32(PIM);
            _Shots = Convert.ToInt32(Shots);
            _NHLTeam = NHLTeam;
            _ID = ID;
            // MinGP is total minutes played, the per-game TOI times GP. The rates scale goals and
            // assists to 82 × 20 = 1640 minutes. Example: G = 20, TOI "18:30", GP = 80 gives 18.5
            // × 80 = 1480 and 20 / 1480 × 1640 ≈ 22.16. With GP = 0 the double division yields NaN
            // or infinity and does not throw.
            double MinGP = _Minutes + _Seconds / (double)60;
            MinGP *= _GP;
            _Teho = _G / MinGP * 82 * 20;
            _STeho = _A / MinGP * 82 * 20;
        }
        /// <summary>
        /// Parses the same way as the overload above and also reads the faceoff wins and losses
        /// that FO and FOpros use.
        /// </summary>
        public NHLTilasto(string Nimi, string ID, string Position, string GP, string G, string A, string P, string TOI, string PlusMinus, string PPG, string SHG, string PIM, string Shots, string NHLTeam, string FOW, string FOL) {
            _FirstName = Nimi.Substring(0, Nimi.IndexOf(" "));
            _LastName = Nimi.Substring(Nimi.IndexOf(" ") + 1);
            _Position = Position;
            _GP = Convert.ToInt32(GP);
            _G = Convert.ToInt32(G);
            _A = Convert.ToInt32(A);
            _P = Convert.ToInt32(P);
            _PlusMinus = Convert.ToInt32(PlusMinus);
            _Minutes = Convert.ToInt32(TOI.Substring(0, TOI.IndexOf(":")));
            _Seconds = Convert.ToInt32(TOI.Substring(TOI.IndexOf(":") + 1));
            _PPG = Convert.ToInt32(PPG);
            _SHG = Convert.ToInt32(SHG);
            _PIM = Convert.ToInt32(PIM);
            _Shots = Convert.ToInt32(Shots);
            _NHLTeam = NHLTeam;
            _ID = ID;
            double MinGP = _Minutes + _Seconds / (double)60;
            MinGP *= _GP;
            _Teho = _G / MinGP * 82 * 20;
            _STeho = _A / MinGP * 82 * 20;
            _FOW = Convert.ToInt32(FOW);
            _FOL = Convert.ToInt32(FOL);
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
        public String Position {
            get { return _Position; }
            set { _Position = value; }
        }

        /// <summary>
        /// Pads the seconds to two digits, so 18 minutes and 5 seconds give "18:05".
        /// </summary>
        public string Aika() {
            string ss = "";
            if (Seconds < 10)
                ss = _Minutes.ToString() + ":0" + _Seconds.ToString();
            else
                ss = _Minutes.ToString() + ":" + _Seconds.ToString();
            return ss;
        }
        /// <summary>
        /// Returns faceoffs taken per game, rounded to one decimal. The division is done in double,
        /// so GP = 0 yields a non-finite value and does not throw.
        /// </summary>
        public string FO() {
            return (Math.Round((double)FOint() / GP, 1)).ToString();
        }
        /// <summary>
        /// Returns the faceoff win percentage to one decimal; 60 won and 40 lost give "60". With no
        /// faceoffs it returns "0" and skips the division. ToString follows the current culture's
        /// decimal separator.
        /// </summary>
        public string FOpros() {
            double x = 0;
            if (FOint() > 0) {
                x = Math.Round(100d * _FOW / FOint(), 1);
            }
            return x.ToString();
        }
        private int FOint() {
            return _FOW + _FOL;
        }
        public string Name() { return _LastName + ", " + _FirstName; }
        /// <summary>
        /// Recomputes from the current Minutes, Seconds, GP and G and not from the value computed
        /// at construction, then rounds to one decimal; STeho does the same with assists.
        /// </summary>
        public double Teho() {
            double MinGP = _Minutes + _Seconds / (double)60;
            MinGP *= _GP;
            return Math.Round(_G / MinGP * 82 * 20, 1);
        }
        public double STeho() {
            double MinGP = _Minutes + _Seconds / (double)60;
            MinGP *= _GP;
            return Math.Round(_A / MinGP * 82 * 20, 1);
        }
        public int GP {
            get { return _GP; }
            set { _GP = value; }
        }
        public int G {
            get { return _G; }
            set { _G = value; }
        }
        public int PPG {
            get { return _PPG; }
            set { _PPG = value; }
        }
        public int SHG {
            get { return _SHG; }
            set { _SHG = value; }
        }
        public int FOW {
            get { return _FOW; }
            set { _FOW = value; }
        }
        public int FOL {
            get { return _FOL; }
            set { _FOL = value; }
        }

        public int A {
            get { return _A; }
            set { _A = value; }
        }
        public int P {
            get { return _P; }
            set { _P = value; }
        }
        public int PIM {
            get { return _PIM; }
            set { _PIM = value; }
        }
        public int Shots {
            get { return _Shots; }
            set { _Shots = value; }
        }
        public int Minutes {
            get { return _Minutes; }
            set { _Minutes = value; }
        }

        public int Seconds {
            get { return _Seconds; }
            set { _Seconds = value; }
        }
        public int PlusMinus {
            get { return _PlusMinus; }
            set { _PlusMinus = value; }
        }
        #endregion
    }
}
