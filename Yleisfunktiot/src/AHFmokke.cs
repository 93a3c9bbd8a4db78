/*
 * Holds one serializable person record whose sortable display name is kept as "Last, First" and
 * rebuilt whenever either name part is set. It also carries lists of alternative first and last
 * names and an owner, and CompareTo sorts records by the display name.
 */
using System;
using System.Collections;

namespace Yleisfunktiot
{
	/// <summary>
	/// Summary description for AHFmokke.
	/// </summary>
	[Serializable()]public class AHFmokke : System.IComparable
	{
		/// <summary>
		/// Stays empty until FirstName or LastName is set; setting only FirstName "Ann" gives ",
		/// Ann".
		/// </summary>
		private string _Name = "";
		private string _FirstName = "";
		private string _LastName = "";
		
		public string FirstName {
			get {
				return _FirstName;
			}
			set {
				_FirstName = value;
				// Setting LastName "Smith" and FirstName "Ann" gives "Smith, Ann" in either order.
				_Name = _LastName + ", " + value;
			}
		}
		public string LastName {
			get {
				return _LastName;
			}
			set {
				_LastName = value;
				_Name = value + ", " + _FirstName;
			}
		}
		private ArrayList _FirstNamesAlternative = new ArrayList();
		private ArrayList _LastNamesAlternative = new ArrayList();
		
		public string Name()
		{
			return _Name;
		}
		public override string ToString()
		{
			return _Name;
		}
		private Joukkue _Omistaja = new Joukkue();
		private int _NHLID;
		public int NHLID {
			get {
				return _NHLID;
			}
			set {
				_NHLID = value;
			}
		}
		private string _ID = "";
		public string ID {
			get {
				return _ID;
			}
			set {
				_ID = value;
			}
		}

		
		public ArrayList FirstNamesAlternative {
			get {
				return _FirstNamesAlternative;
			}
			set {
				_FirstNamesAlternative = value;
			}
		}

		
		public ArrayList LastNamesAlternative {
			get {
				return _LastNamesAlternative;
			}
			set {
				_LastNamesAlternative = value;
			}
		}

		
		public Joukkue Omistaja {

			get {
				return _Omistaja;
			}
			set {
				_Omistaja = value;
			}
		}
		public AHFmokke()
		{
		}
		
		public int CompareTo(object Other)
		{
			
			AHFmokke EntriesOther = (AHFmokke) Other;
			// Culture-sensitive comparison of the display names; Other must be an AHFmokke or the
			// cast throws.
			return string.Compare(this.Name(), EntriesOther.Name());
		}
	}
}
