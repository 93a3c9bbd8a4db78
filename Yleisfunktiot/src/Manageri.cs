/*
 * Serializable contact record for a manager with a list of owned teams. The display name is built
 * on each call from first and last name plus an optional nickname, and sorting uses that display
 * name.
 */
using System;
using System.Collections;

namespace Yleisfunktiot
{
	/// <summary>
	/// Summary description for Manageri.
	/// </summary>
	[Serializable()]public class Manageri : System.IComparable
	{

		// Omat omistukset
		private string _FirstName = "";
		private string _LastName = "";
		private string _Nick = "";
		private string _Puhelin = "";
		private string _Email = "";
		private string _Skype = "";
		/// <summary>
		/// Starts as an empty list; the setter swaps in the caller's list reference.
		/// </summary>
		private ArrayList _Joukkueet = new ArrayList();
		public ArrayList Joukkueet {
			get {
				return _Joukkueet;
			}
			set {
				_Joukkueet = value;
			}
		}
		public string Puhelin {
			get {
				return _Puhelin;
			}
			set {
				_Puhelin = value;
			}
		}
		public string Email {
			get {
				return _Email;
			}
			set {
				_Email = value;
			}
		}
		public string Skype {
			get {
				return _Skype;
			}
			set {
				_Skype = value;
			}
		}
	
		// Tällä järjestäminen onnistuu
		public int CompareTo(object other)
		{

			Manageri MUusi = (Manageri) other;
			// Sorting compares whole display names, so first name orders before last name: "Ann
			// Smith" comes before "Bob Adams".
			return string.Compare(this.Name(), MUusi.Name());
		}
		
		public string FirstName {
			get {
				return _FirstName;
			}
			set {
				_FirstName = value;
			}
		}
		public string LastName {
			get {
				return _LastName;
			}
			set {
				_LastName = value;
			}
		}
		public string Nick {
			get {
				return _Nick;
			}
			set {
				_Nick = value;
			}
		}

		public string Name()
			{
				string Nimi = _FirstName + " " + _LastName;
				// Nick is added in parentheses only when non-empty: "Ann", "Smith" and "Ace" give
				// "Ann Smith (Ace)".
				if (_Nick.Length > 0)
					Nimi = Nimi + " (" + _Nick + ")";
				return Nimi;
			}


		public override string ToString()
		{
			return this.Name();
		}
	}
}
