/*
 * A sortable entry holding a display name, which ToString returns, plus a numeric Arvo or a text
 * ArvoNimi and two tie-breakers. The value -9999 is the starting Arvo, and the name-based
 * constructor leaves it in place.
 */
using System;

namespace Yleisfunktiot
{
	/// <summary>
	/// Joukkue sarjataulukkoa ja palkintotaulukkoa varten
	/// </summary>
	/// 
	[Serializable]
	public class TilastoOlio : IComparable
	{
		private string _ArvoNimi ="";
		private string _NayttoNimi ="";
		private decimal _Arvo = (decimal) -9999.0;

		private decimal _LisaArvo1 = (decimal) -9999.0;
		private decimal _LisaArvo2 = (decimal) -9999.0;

		public TilastoOlio()
		{
		}
		public TilastoOlio(string nayttonimi, string arvonimi, decimal lisaarvo1, decimal lisaarvo2)
		{
			this._ArvoNimi =arvonimi;
			this._NayttoNimi =nayttonimi;
			this._LisaArvo1 =lisaarvo1;
			this._LisaArvo2 =lisaarvo2;
		}
		public TilastoOlio(string nayttonimi, decimal arvo, decimal lisaarvo1, decimal lisaarvo2)
		{
			this._Arvo =arvo;
			this._NayttoNimi =nayttonimi;
			this._LisaArvo1 =lisaarvo1;
			this._LisaArvo2 =lisaarvo2;
		}
		public string ArvoNimi
		{
			get
			{
				return this._ArvoNimi;
			}
			set
			{
				this._ArvoNimi=value;
			}
		}
		public decimal Arvo
		{
			get
			{
				return this._Arvo;
			}
			set
			{
				this._Arvo=value;
			}
		}
		public string NayttoNimi
		{
			get
			{
				return this._NayttoNimi;
			}
			set
			{
				this._NayttoNimi=value;
			}
		}

		public override string ToString()
		{
			return this._NayttoNimi;
		}

		public int CompareTo(object other)
		{
			TilastoOlio Ver2 = (TilastoOlio)other;
			int Verto = 0;
			// If this object's Arvo is -9999, it compares by ArvoNimi; otherwise it compares by
			// Arvo. Ties fall to LisaArvo1, then LisaArvo2. For example, Arvo 10 against 10 with
			// LisaArvo1 3 against 5 gives a negative result.
			if (this.Arvo!= (decimal) -9999.0)
				Verto= decimal.Compare(this.Arvo, Ver2.Arvo);
			else
				Verto  = string.Compare(this.ArvoNimi,Ver2.ArvoNimi);
			if (Verto ==0)
				Verto=decimal.Compare(this._LisaArvo1, Ver2._LisaArvo1);
			if (Verto==0)
				Verto=decimal.Compare(this._LisaArvo2, Ver2._LisaArvo2);
			return Verto;
		}


	}
}
