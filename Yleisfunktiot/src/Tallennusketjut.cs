/*
 * Bundles five line slots, each a Tallennuskentallinen holding five position names and their
 * danger flags, as Tallennuskokoonpanot stores one set for each game situation.
 */
using System;
using Yleisfunktiot;

namespace Yleisfunktiot
{
	/// <summary>
    /// Tallentaa kenttäketjut
	/// </summary>
	[Serializable()]
	public class Tallennusketjut
	{
		#region Muuttujat
		/// <summary>
		/// Each slot starts as a new Tallennuskentallinen with empty names and false flags, so a
		/// new instance returns no null line until a setter stores one.
		/// </summary>
		private Tallennuskentallinen _Kentta1 = new Tallennuskentallinen();
		private Tallennuskentallinen _Kentta2 = new Tallennuskentallinen();
		private Tallennuskentallinen _Kentta3 = new Tallennuskentallinen();
		private Tallennuskentallinen _Kentta4 = new Tallennuskentallinen();
		private Tallennuskentallinen _Kentta5 = new Tallennuskentallinen();
		#endregion Muuttujat
		#region Propertyt
        /// <summary>
        /// (Double property)
        /// </summary>
        /// <returns>Kentta1</returns>
        public Tallennuskentallinen Kentta1
		{
			get {return _Kentta1;}
			set {_Kentta1 = value;}
		}
        /// <summary>
        /// (Double property)
        /// </summary>
        /// <returns>Kentta2</returns>
        public Tallennuskentallinen Kentta2
		{
			get {return _Kentta2;}
			set {_Kentta2 = value;}
		}
        /// <summary>
        /// (Double property)
        /// </summary>
        /// <returns>Kentta3</returns>
        public Tallennuskentallinen Kentta3
		{
			get {return _Kentta3;}
			set {_Kentta3 = value;}
		}
        /// <summary>
        /// (Double property)
        /// </summary>
        /// <returns>Kentta4</returns>
        public Tallennuskentallinen Kentta4
		{
			get {return _Kentta4;}
			set {_Kentta4 = value;}
		}
        /// <summary>
        /// (Double property)
        /// </summary>
        /// <returns>Kentta5</returns>
        public Tallennuskentallinen Kentta5
		{
			get {return _Kentta5;}
			set {_Kentta5 = value;}
		}
		#endregion Propertyt
	}
}
