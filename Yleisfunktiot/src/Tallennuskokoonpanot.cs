using System;
using System.Collections;
using Yleisfunktiot;

namespace Yleisfunktiot
{
	/// <summary>
    /// Tallentaa taktiikkatalletusta varten ottelun kokoonpanot
	/// </summary>
	[Serializable()]
	public class Tallennuskokoonpanot
	{
		#region Muuttujat
		private int _Kierros = 0;
		private int _OsaOttelu = 0;
		private ArrayList _Pelaajat = new ArrayList();
		private string _AloittavaMaalivahti = "";
		private string _VaraMaalivahti = "";
		private string _KolmasMaalivahti = "";
		private string _KuudesPelaaja1 = "";
		private string _KuudesPelaaja2 = "";
		private string _KuudesPelaaja3 = "";
		private Tallennusketjut _Tasa5 = new Tallennusketjut();
		private Tallennusketjut _Tasa4 = new Tallennusketjut();
		private Tallennusketjut _Tasa3 = new Tallennusketjut();
		private Tallennusketjut _Ylivoima5 = new Tallennusketjut();
		private Tallennusketjut _Ylivoima4 = new Tallennusketjut();
		private Tallennusketjut _Alivoima4 = new Tallennusketjut();
		private Tallennusketjut _Alivoima3 = new Tallennusketjut();
		private Joukkue _Vastustaja = new Joukkue();
        private Pelityyppi _Pelityyppi = Pelityyppi.Harjoitus20min;
        #endregion Muuttujat
        #region Konstruktorit
        /// <summary>
        /// Konstruktori
        /// </summary>
        public Tallennuskokoonpanot()
        {
        }
        #endregion Konstruktorit
        #region Propertyt
        /// <summary>
        /// (Double property)
        /// </summary>
        /// <returns>Vastustaja</returns>
        public Joukkue Vastustaja
		{
			get {return _Vastustaja;}
			set {_Vastustaja = value;}
		}
        /// <summary>
        /// (Double property)
        /// </summary>
        /// <returns>Kierros</returns>
        public int Kierros
		{
			get {return _Kierros;}
			set {_Kierros = value;}
		}
        /// <summary>
        /// (Double property)
        /// </summary>
        /// <returns>OsaOttelu</returns>
        public int OsaOttelu
		{
			get {return _OsaOttelu;}
			set {_OsaOttelu = value;}
		}
        /// <summary>
        /// (Double property)
        /// </summary>
        /// <returns>Pelityyppi</returns>
        public Pelityyppi Pelityyppi
        {
            get {return _Pelityyppi;}
            set {_Pelityyppi = value;}
        }
        /// <summary>
        /// (Double property)
        /// </summary>
        /// <returns>Pelaajat</returns>
        public ArrayList Pelaajat
		{
			get {return _Pelaajat;}
			set {_Pelaajat = value;}
		}
        /// <summary>
        /// (Double property)
        /// </summary>
        /// <returns>AloittavaMaalivahti</returns>
        public string AloittavaMaalivahti
		{
			get {return _AloittavaMaalivahti;}
			set {_AloittavaMaalivahti = value;}
		}
        /// <summary>
        /// (Double property)
        /// </summary>
        /// <returns>VaraMaalivahti</returns>
        public string VaraMaalivahti
		{
			get {return _VaraMaalivahti;}
			set {_VaraMaalivahti = value;}
		}
        /// <summary>
        /// (Double property)
        /// </summary>
        /// <returns>KolmasMaalivahti</returns>
        public string KolmasMaalivahti
		{
			get {return _KolmasMaalivahti;}
			set {_KolmasMaalivahti = value;}
		}
        /// <summary>
        /// (Double property)
        /// </summary>
        /// <returns>KuudesPelaaja1</returns>
        public string KuudesPelaaja1
		{
			get {return _KuudesPelaaja1;}
			set {_KuudesPelaaja1 = value;}
		}
        /// <summary>
        /// (Double property)
        /// </summary>
        /// <returns>KuudesPelaaja2</returns>
        public string KuudesPelaaja2
		{
			get {return _KuudesPelaaja2;}
			set {_KuudesPelaaja2 = value;}
		}
        /// <summary>
        /// (Double property)
        /// </summary>
        /// <returns>KuudesPelaaja3</returns>
        public string KuudesPelaaja3
		{
			get {return _KuudesPelaaja3;}
			set {_KuudesPelaaja3 = value;}
		}
        /// <summary>
        /// (Double property)
        /// </summary>
        /// <returns>Tasa5</returns>
        public Tallennusketjut Tasa5
		{
			get {return _Tasa5;}
			set {_Tasa5 = value;}
		}
        /// <summary>
        /// (Double property)
        /// </summary>
        /// <returns>Tasa4</returns>
        public Tallennusketjut Tasa4
		{
			get {return _Tasa4;}
			set {_Tasa4 = value;}
		}
        /// <summary>
        /// (Double property)
        /// </summary>
        /// <returns>Tasa3</returns>
        public Tallennusketjut Tasa3
		{
			get {return _Tasa3;}
			set {_Tasa3 = value;}
		}
        /// <summary>
        /// (Double property)
        /// </summary>
        /// <returns>Ylivoima5</returns>
        public Tallennusketjut Ylivoima5
		{
			get {return _Ylivoima5;}
			set {_Ylivoima5 = value;}
		}
        /// <summary>
        /// (Double property)
        /// </summary>
        /// <returns>Ylivoima4</returns>
        public Tallennusketjut Ylivoima4
		{
			get {return _Ylivoima4;}
			set {_Ylivoima4 = value;}
		}
        /// <summary>
        /// (Double property)
        /// </summary>
        /// <returns>Alivoima4</returns>
        public Tallennusketjut Alivoima4
		{
			get {return _Alivoima4;}
			set {_Alivoima4 = value;}
		}
        /// <summary>
        /// (Double property)
        /// </summary>
        /// <returns>Alivoima3</returns>
        public Tallennusketjut Alivoima3
		{
			get {return _Alivoima3;}
			set {_Alivoima3 = value;}
		}
		#endregion Propertyt
	}
}
