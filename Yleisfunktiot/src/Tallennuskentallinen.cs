using System;
using Yleisfunktiot;

namespace Yleisfunktiot
{
	/// <summary>
    /// Tallentaa tallennuskentällisen
	/// </summary>
	[Serializable()]
	public class Tallennuskentallinen
	{
		#region Muuttujat
		private bool _LWvaara = false; 
		private bool _Cvaara = false;  
		private bool _RWvaara = false; 
		private bool _LDvaara = false; 
		private bool _RDvaara = false; 
		private string _LW = "";	//Tallentaa yhden kenttäpaikan
		private string _RW = ""; 
		private string _C = ""; 
		private string _LD = "";
        private string _RD = "";
        #endregion Muuttujat
        #region Propertyt
        /// <summary>
        /// (Double property)
        /// </summary>
        /// <returns>LWvaara</returns>
        public bool LWvaara
		{
			get {return _LWvaara;}
			set {_LWvaara = value;}
		}
        /// <summary>
        /// (Double property)
        /// </summary>
        /// <returns>Cvaara</returns>
        public bool Cvaara
		{
			get {return _Cvaara;}
			set {_Cvaara = value;}
		}
        /// <summary>
        /// (Double property)
        /// </summary>
        /// <returns>RWvaara</returns>
        public bool RWvaara
		{
			get {return _RWvaara;}
			set {_RWvaara = value;}
		}
        /// <summary>
        /// (Double property)
        /// </summary>
        /// <returns>LDvaara</returns>
        public bool LDvaara
		{
			get {return _LDvaara;}
			set {_LDvaara = value;}
		}
        /// <summary>
        /// (Double property)
        /// </summary>
        /// <returns>RDvaara</returns>
        public bool RDvaara
		{
			get {return _RDvaara;}
			set {_RDvaara = value;}
		}
        /// <summary>
        /// (Double property)
        /// </summary>
        /// <returns>LW</returns>
        public string LW
		{
			get {return _LW;}
			set {_LW = value;}
		}
        /// <summary>
        /// (Double property)
        /// </summary>
        /// <returns>RW</returns>
        public string RW
		{
			get {return _RW;}
			set {_RW = value;}
		}
        /// <summary>
        /// (Double property)
        /// </summary>
        /// <returns>C</returns>
        public string C
		{
			get {return _C;}
			set {_C = value;}
		}
        /// <summary>
        /// (Double property)
        /// </summary>
        /// <returns>LD</returns>
        public string LD
		{
			get {return _LD;}
			set {_LD = value;}
		}
        /// <summary>
        /// (Double property)
        /// </summary>
        /// <returns>RD</returns>
        public string RD
		{
			get {return _RD;}
			set {_RD = value;}
		}
		#endregion Propertyt
	}
}
