/*
 * Records one playoff game for XmlSerializer to write and read back: the round, the game number in
 * the series, both teams, the score and an overtime flag. The seven-argument constructor is the
 * one that marks a game as played. The others leave Pelattu false until the property is set.
 * ToString builds a short text from the teams' Lyhytnimi values and adds the score only for played
 * games.
 */
using System;
using System.Xml.Serialization;

namespace Yleisfunktiot 
{
    /// <summary>
    /// Pistää muistiin yksittäisen playoff-ottelun
    /// </summary>
    [Serializable()]
    [XmlRootAttribute("PlayoffOttelu")]
    public class PlayoffOttelu 
    {
        #region Muuttujat
        private int _Kierros;
        private int _Osaottelu;
        /// <summary>
        /// False marks a scheduled game; only the seven-argument constructor or the Pelattu setter
        /// changes it.
        /// </summary>
        private bool _Pelattu = false ;
        private int _MaalitH;
        private int _MaalitV;
        private bool _OT;
        /// <summary>
        /// Team fields start as new Joukkue objects, so a default-constructed game already has
        /// teams to serialize and print until the constructors or setters replace them.
        /// </summary>
        private Joukkue _Kotijoukkue = new Joukkue();
        private Joukkue _Vierasjoukkue = new Joukkue();
        #endregion Muuttujat
        #region Konstruktorit
        /// <summary>
        /// Konstruktori
        /// </summary>
        public PlayoffOttelu() 
        {
        }
        /// <summary>
        /// Konstruktori
        /// </summary>
        /// <param name="Koti">Kotijoukkue</param>
        /// <param name="Vieras">Vierasjoukkue</param>
        /// <param name="Kie">Kierros</param>
        /// <param name="Osa">Osaottelu sarjassa</param>
        public PlayoffOttelu(Joukkue Koti, Joukkue Vieras, int Kie, int Osa)
        {
            // Score and OT stay at their defaults of 0 and false and Pelattu stays false, so
            // ToString shows only the pairing.
            _Kotijoukkue = Koti;
            _Vierasjoukkue = Vieras;
            _Kierros = Kie;
            _Osaottelu = Osa;
        }
        /// <summary>
        /// Konstruktori
        /// </summary>
        /// <param name="Koti">Kotijoukkue</param>
        /// <param name="Vieras">Vierasjoukkue</param>
        /// <param name="Kie">Kierros</param>
        /// <param name="Osa">Osaottelu</param>
        /// <param name="MaalitH">Maalit kotijoukkueella</param>
        /// <param name="MaalitV">Maalit vierasjoukkueella</param>
        /// <param name="OT">Jatkoaikapeli</param>
        public PlayoffOttelu(Joukkue Koti, Joukkue Vieras, int Kie, int Osa, int MaalitH, int MaalitV, bool OT)
        {
            _Kotijoukkue = Koti;
            _Vierasjoukkue = Vieras;
            _Kierros = Kie;
            _Osaottelu = Osa;
            _MaalitH = MaalitH;
            _MaalitV = MaalitV;
            _OT = OT;
            // Setting Pelattu here is what makes ToString include the score.
            _Pelattu = true;
        }
        #endregion Konstruktorit
        #region Propertyt
        /// <summary>
        /// Kotijoukkue
        /// </summary>
        /// <returns>Kotijoukkue</returns>
        [XmlElementAttribute("Kotijoukkue")]
        public Joukkue Kotijoukkue
        {
            get {return _Kotijoukkue;}
            set {_Kotijoukkue = value;}
        }
        /// <summary>
        /// Vierasjoukkue
        /// </summary>
        /// <returns>Vierasjoukkue</returns>
        [XmlElementAttribute("Vierasjoukkue")]
        public Joukkue Vierasjoukkue
        {
            get {return _Vierasjoukkue;}
            set {_Vierasjoukkue = value;}
        }
        /// <summary>
        /// Kierros
        /// </summary>
        /// <returns>Kierros</returns>
        [XmlElementAttribute("Kierros")]
        public int Kierros
        {
            // Round and game number are stored as given; no range is checked here.
            get {return _Kierros;}
            set {_Kierros = value;}
        }
        /// <summary>
        /// Osaottelu
        /// </summary>
        /// <returns>Osaottelu</returns>
        [XmlElementAttribute("Osaottelu")]
        public int OsaOttelu
        {
            get {return _Osaottelu;}
            set {_Osaottelu = value;}
        }
        /// <summary>
        /// Kotijoukkueen maalit
        /// </summary>
        /// <returns>Kotijoukkueen maalit</returns>
        [XmlElementAttribute("Kotijoukkueen maalit")]
        public int MaalitH
        {
            get {return _MaalitH;}
            set {_MaalitH = value;}
        }
        /// <summary>
        /// Vierasjoukkueen maalit
        /// </summary>
        /// <returns>Vierasjoukkueen maalit</returns>
        [XmlElementAttribute("Vierasjoukkueen maalit")]
        public int MaalitV
        {
            get {return _MaalitV;}
            set {_MaalitV = value;}
        }
        /// <summary>
        /// Jatkoaikapeli
        /// </summary>
        /// <returns>OT</returns>
        [XmlElementAttribute("Jatkoaikapeli")]
        public bool OT
        {
            get {return _OT;}
            set {_OT = value;}
        }
        /// <summary>
        /// Onko ottelu pelattu
        /// </summary>
        /// <returns>Pelattu true/false</returns>
        [XmlElementAttribute("Pelattu")]
        public bool Pelattu
        {
            // XmlSerializer uses the parameterless constructor, so this setter is how a played
            // state comes back from XML.
            get {return _Pelattu;}
            set {_Pelattu = value;}
        }
        #endregion Propertyt
        #region Public-metodit
        /// <summary>
        /// MerkkijonoMuokkaus
        /// </summary>
        /// <returns>Ottelu merkkijonona</returns>
        public override string ToString() 
        {
            // E.g. teams with Lyhytnimi AAA and BBB give "AAA-BBB", and once played 3-2 in
            // overtime "AAA-BBB 3-2 (OT)".
            string Str = _Kotijoukkue.Lyhytnimi + "-" + _Vierasjoukkue.Lyhytnimi;
            if (_Pelattu) 
            {
                Str += " " + _MaalitH.ToString() + "-" + _MaalitV.ToString();
                // The OT mark is appended only for played games; an OT flag on an unplayed game
                // does not show.
                if (_OT) 
                {
                    Str += " (OT)";
                }
            }
            return Str;
        }
        #endregion Public-metodit
    }
}
