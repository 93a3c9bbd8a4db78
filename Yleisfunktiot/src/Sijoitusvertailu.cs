using System;

namespace Yleisfunktiot
{
	/// <summary>
	/// Joukkueden järjestävä vertailuluokka (IComparable)
	/// </summary>
	public class Sijoitusvertailu : System.IComparable
	{
		#region Muuttujat
		private Joukkue _Team;
		private decimal _PCT;
		private int _W;
		private int _OTW;
		private int _GF;
		private int _GA;
		#endregion Muuttujat
		#region Konstruktorit
		/// <summary>
		/// Konstruktori
		/// </summary>
		/// <param name="Tm">Joukkue</param>
		/// <param name="Pros">Voiton prosentuaalinen osuus.</param>
		/// <param name="Wins">Voitot</param>
		/// <param name="OTWins">Jatkoaikavoitot</param>
		/// <param name="GF">Tehdyt maalit</param>
		/// <param name="GA">Päästetyt maalit</param>
		public Sijoitusvertailu(Joukkue Tm, decimal Pros, int Wins, int OTWins, int GF, int GA)
		{
			_Team = Tm;
			_PCT = Pros;
			_W = Wins;
			_OTW = OTWins;
			_GF = GF;
			_GA = GA;
		}
		#endregion Konstruktorit
		#region Propertyt
        /// <summary>
        /// (Double property)
        /// </summary>
        /// <returns>Tm</returns>
        public Joukkue Team
		{
			get{return _Team;}
			set{_Team = value;}
		}
        /// <summary>
        /// (Double property)
        /// </summary>
        /// <returns>PCT</returns>
        public decimal PCT
		{
			get{return _PCT;}
			set{_PCT = value;}
		}
        /// <summary>
        /// (Double property)
        /// </summary>
        /// <returns>W</returns>
        public int W
		{
			get{return _W;}
			set{_W = value;}
		}
        /// <summary>
        /// (Double property)
        /// </summary>
        /// <returns>OTW</returns>
        public int OTW
		{
			get{return _OTW;}
			set{_OTW = value;}
		}
        /// <summary>
        /// (Double property)
        /// </summary>
        /// <returns>GF</returns>
        public int GF
		{
			get{return _GF;}
			set{_GF = value;}
		}
        /// <summary>
        /// (Double property)
        /// </summary>
        /// <returns>GA</returns>
        public int GA
		{
			get{return _GA;}
			set{_GA = value;}
		}
		#endregion Propertyt
		#region Metodit
        /// <summary>
        /// IComparable
        /// </summary>
        /// <param name="other">Toinen vertailtava</param>
        /// <returns>IComparable</returns>
		public int CompareTo(object other)
		{
			Sijoitusvertailu Cmp = (Sijoitusvertailu)other;
			int T = 0;
			if (_PCT > Cmp.PCT)				{T = 1;}
			else if (_PCT < Cmp.PCT)		{T = -1;}
			else if (_GF - _GA > Cmp.GF - Cmp.GA)				{T = 1;}
			else if (_GF - _GA < Cmp.GF - Cmp.GA)		{T = -1;}
			else											{T = 0;}
			return T;
		}
		#endregion Metodit
	}
}
