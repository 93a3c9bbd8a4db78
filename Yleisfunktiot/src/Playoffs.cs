/*
 * Keeps one season's playoff bracket as an array of rounds, where round n sits at index n-1, along
 * with three ArrayLists and an Uusinta game. Series and games are routed by their round number to
 * the matching round object, which does the actual storing, and missing later rounds are created
 * empty on demand. The rounds setter also derives Pelattu from the rounds' KierrosOhi flags, and
 * XML serialization reads and writes the bracket through the public properties.
 */
using System;
using System.Xml.Serialization;
using System.Collections;

namespace Yleisfunktiot
{
	/// <summary>
	/// Summary description for Playoffs.
	/// </summary>
	[Serializable()]
	[XmlRootAttribute("Playoffs")]
	public class Playoffs
	{
		private int _Kierroksia;
		private PlayoffOttelu _Uusinta;
		private bool _Pelattu = false;
		private PlayoffKierros[] _Kierrokset = new PlayoffKierros[0];
		/// <summary>
		/// Only records the count; no round objects are created, so Kierrokset stays empty.
		/// </summary>
		public Playoffs(int Vuosi, int Kierroksia)
		{
			_Kierroksia = Kierroksia;
			_Vuosi = Vuosi;
		}
		public Playoffs(int Vuosi, int Kierroksia, PlayoffKierros EkaKierros)
		{
			this.LisaaKierros(EkaKierros);
			// Kierroksia follows the array length set by LisaaKierros, e.g. a first round numbered
			// 1 gives 1.
			_Kierroksia = _Kierrokset.Length;
			_Vuosi = Vuosi;
		}
		public Playoffs()
		{
		}

		/// <summary>
		/// Field initializers run before any constructor body, so this year remains only when no
		/// year is passed.
		/// </summary>
		private int _Vuosi = 2016;
		public Playoffs(int Vuosi)
		{
			_Vuosi = Vuosi;
		}
		public void PoistaSarja(PlayoffSarja Sarja)
		{
			for (int iKierros = 0; iKierros < _Kierrokset.Length; iKierros++)
			{
				if (_Kierrokset[iKierros].Kierros == Sarja.Kierros)
				{
					_Kierrokset[iKierros].PoistaSarja(Sarja);		
				}
			}
		}
		public void LisaaOttelu(PlayoffOttelu Ottelu)
		{
			int Kierros = Ottelu.Kierros;
			for (int i = 0; i < _Kierrokset.Length; i++)
			{
				PlayoffKierros KierrokseenLisays = _Kierrokset[i];
				if (KierrokseenLisays.Kierros == Kierros)
				{
					KierrokseenLisays.LisaaOttelu(Ottelu); 
				}
			}		
		}
		public void LisaaKierros(PlayoffKierros Kierros)
		{
			int KierroksenNumero = Kierros.Kierros;
			// The array only grows. Adding round 3 to an empty array gives length 3 with slots 0
			// and 1 left null, and adding round 2 at length 3 keeps length 3 and overwrites slot
			// 1.
			PlayoffKierros[] Tmp = new PlayoffKierros[Math.Max(KierroksenNumero, _Kierrokset.Length)];
			for (int i = 0; i < _Kierrokset.Length; i++)
			{
				Tmp[i] = this._Kierrokset[i];
			}
			Tmp[KierroksenNumero - 1] = Kierros;
			_Kierrokset = Tmp;
			_Kierroksia = _Kierrokset.Length;
		}
		public void LisaaSarja(PlayoffSarja Sarja)
		{
			int KierroksenNumero = Sarja.Kierros;
			if (KierroksenNumero > this._Kierrokset.Length)
			{
				// Datassa on kierroksia varauduttu jo valmiiksi, mutta myöhempiä kierroksia lisätään vasta kun niihin
				// asti pelataan.
				int Alku = _Kierrokset.Length;
				// Example: with one round stored and a series for round 3, this adds empty rounds
				// 2 and 3 before the series is routed.
				for (int i = 0; i < KierroksenNumero - Alku; i++)
				{
					this.LisaaKierros(new PlayoffKierros(Alku + 1 + i, new PlayoffSarja[] {}));
				}
				_Kierroksia = _Kierrokset.Length;
			}
			for (int i = 0; i < _Kierrokset.Length; i++)
			{
				PlayoffKierros KierrokseenLisays = _Kierrokset[i];
				if (KierrokseenLisays.Kierros == KierroksenNumero)
				{
					KierrokseenLisays.LisaaSarja(Sarja); 
				}
			}
		}

		private ArrayList _PelaajienTilastot = new ArrayList();
		private ArrayList _MaalivahtienTilastot = new ArrayList();
		private ArrayList _JoukkueidenTilastot = new ArrayList();
		public ArrayList PelaajienTilastot {
			get {
				return _PelaajienTilastot;
			}
			set {
				_PelaajienTilastot = value;
			}
		}
		public ArrayList MaalivahtienTilastot {
			get {
				return _MaalivahtienTilastot;
			}
			set {
				_MaalivahtienTilastot = value;
			}
		}
		public ArrayList JoukkueidenTilastot {
			get {
				return _JoukkueidenTilastot;
			}

			set {
				_JoukkueidenTilastot = value;
			}
		}
		[XmlElement("Kierroksia")]
		public int Kierroksia {
			get {
				return _Kierroksia;
			}
			set {
				_Kierroksia = value;
			}
		}
		[XmlElement("Vuosi")]
		public int Vuosi {
			get {
				return _Vuosi;
			}
			set {
				_Vuosi = value;
			}
		}
		public bool Pelattu {
			get {
				return _Pelattu;
			}
			set {
				_Pelattu = value;
			}
		}
		[XmlElement("Kierrokset")]
		public PlayoffKierros[] Kierrokset {
			get {
				return _Kierrokset;
			}
			set {
				_Kierrokset = value;
				// Pelattu ends true only if every round reports KierrosOhi, so an empty or null
				// bracket counts as played, and assigning rounds overrides any earlier Pelattu
				// value.
				_Pelattu = true;
				if (_Kierrokset != null)
                {
					for (int i = 0; i < _Kierrokset.Length; i++)
					{
						if (_Kierrokset[i].KierrosOhi != true)
						{
							_Pelattu = false;
						}
					}
				}   
				else
                {
					_Kierrokset = new PlayoffKierros[0];
				}
			}
		}
		[XmlElement("UusintaOttelu")]
		public PlayoffOttelu Uusinta {
			get {
				return _Uusinta;
			}
			set {
				_Uusinta = value;
			}
		}

	}
}
