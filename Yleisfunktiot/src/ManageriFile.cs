/*
 * Serializable manager record with contact fields and a teams list. It keeps a cached "first last"
 * name that both name setters rebuild, and ToString adds the nickname for display.
 */
using System;
using System.Collections;

namespace Yleisfunktiot
{
	/// <summary>
	/// Summary description for ManageriFile.
	/// </summary>
	[Serializable()]public class ManageriFile
	{
		private string _EtuNimi ="";
		public string EtuNimi {
			get {
				return _EtuNimi;
			}
			set {
				_EtuNimi = value;
				// Rebuilding here and in SukuNimi keeps _Nimi current whichever part is set last;
				// "Ann" and then "Smith" gives "Ann Smith".
				_Nimi = value + " " + _SukuNimi;
			}
		}
		private string _SukuNimi = "";
		public string SukuNimi {
			get {
				return _SukuNimi;
			}
			set {
				_SukuNimi = value;
				_Nimi = _EtuNimi + " " + value;
			}
		}
		private string _Nimi = "";
		public string Nimi()
		{
			return _Nimi;
		}
		private string _Nick ="";
		public string Nick {
			get {
				return _Nick;
			}
			set {
				_Nick = value;
			}
		}
		private ArrayList _Joukkueet = new ArrayList();
		private string _Mese = "";
		public string Mese {
			get {
				return _Mese;
			}
			set {
				_Mese = value;
			}
		}
		private string _Email = "";
		public string Email {
			get {
				return _Email;
			}
			set {
				_Email = value;
			}
		}
		private string _Puhelin = "";
		public string Puhelin {
			get {
				return _Puhelin;
			}
			set {
				_Puhelin = value;
			}
		}
		public ArrayList Joukkueet {
			get {
				return _Joukkueet;
			}
			set {
				_Joukkueet = value;
			}
		}
		public override string ToString()
		{
			string nimi = _Nimi;
			// With Nick "Ace" the result is "Ann Smith (Ace)"; an empty nick leaves the plain
			// name.
			if (this._Nick != "")
				nimi = nimi + " (" + _Nick + ")";
			return nimi;
		}
	}
}
