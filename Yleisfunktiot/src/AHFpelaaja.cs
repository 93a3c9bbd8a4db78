/*
 * Models a serializable player record whose display name is kept as "LastName, FirstName" and
 * which sorts by that name through IComparable. Each name setter rebuilds the cached _Name from
 * the other part's current value, so the two setters can run in either order. The alternative-name
 * lists and the owner start as empty objects rather than null.
 */
using System;
using System.Collections;

using System.Windows.Forms;

namespace Yleisfunktiot
{
    [Serializable]
    public class AHFpelaaja : IComparable
    {
        #region properties
        public string FirstName
        {
            get
            {
                return _FirstName;
            }
            set
            {
                // Rebuilds the cached name as well; with LastName still empty, setting "Jo" gives
                // ", Jo".
                _FirstName = value;
                _Name = _LastName + ", " + value;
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
                // Mirrors FirstName's setter; after FirstName "Jo", setting "Smith" gives "Smith,
                // Jo".
                _LastName = value;
                _Name = value + ", " + _FirstName;
            }
        }
        /// <summary>
        /// Returns the cached name, which stays "" until one of the two name setters has run.
        /// </summary>
        public string Name()
        {
            return _Name;
        }
        /// <summary>
        /// Same cached name as Name(), so list and combo-box displays show "LastName, FirstName".
        /// </summary>
        public override string ToString()
        {
            return _Name;
        }
        public int NHLID
        {
            get
            {
                return _NHLID;
            }
            set
            {
                _NHLID = value;
            }
        }
        public string ID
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
        public ArrayList FirstNamesAlternative
        {
            get
            {
                return _FirstNamesAlternative;
            }
            set
            {
                _FirstNamesAlternative = value;
            }
        }
        public ArrayList LastNamesAlternative
        {
            get
            {
                return _LastNamesAlternative;
            }
            set
            {
                _LastNamesAlternative = value;
            }
        }
        public Joukkue Omistaja
        {
            get { return _Omistaja; }
            set { _Omistaja = value; }
        }
        #endregion
        #region vars
        private string _Name = "";
        private string _FirstName = "";
        private string _LastName = "";
        private ArrayList _FirstNamesAlternative = new ArrayList();
        private ArrayList _LastNamesAlternative = new ArrayList();
        /// <summary>
        /// A new owner object is made for every player, so Omistaja is non-null unless set to null.
        /// </summary>
        private Joukkue _Omistaja = new Joukkue();
        private int _NHLID;
        private string _ID = "";
        #endregion
        /// <summary>
        /// Orders players by cached name with culture-sensitive string.Compare; Other must be an
        /// AHFpelaaja or the cast throws InvalidCastException.
        /// </summary>
        public int CompareTo(object Other)
        {
            AHFpelaaja Other2 = (AHFpelaaja)Other;
            return string.Compare(this.Name(), Other2.Name());
        }
    }
} // Yleisfunktiot
