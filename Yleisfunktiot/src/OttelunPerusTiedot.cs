/*
 * Holds the basic facts of one match (home and away team, game type, round and game number within
 * a series) and formats them as a one-line label.
 */
namespace Yleisfunktiot
{
    public class OttelunPerusTiedot
    {
        private Pelityyppi _PelinTyyppi;
        /// <summary>
        /// Shown only in playoff labels.
        /// </summary>
        private int _OsaOttelu;
        private int _Kierros;
        private Joukkue _KotiJoukkue = new Joukkue();
        private Joukkue _VierasJoukkue = new Joukkue();

        public OttelunPerusTiedot()
		{
		}

        public Joukkue KotiJoukkue
        {
            set { _KotiJoukkue = value; }
            get { return _KotiJoukkue; }
        }

        public Joukkue VierasJoukkue
        {
            set { _VierasJoukkue = value; }
            get { return _VierasJoukkue; }
        }

        public Pelityyppi PelinTyyppi
        {
            set { _PelinTyyppi = value; }
            get { return _PelinTyyppi; }
        }

        public int Kierros
        {
            set { _Kierros = value; }
            get { return _Kierros; }
        }

        public int OsaOttelu
        {
            set { _OsaOttelu = value; }
            get { return _OsaOttelu; }
        }

        public override string ToString()
        {
            string teksti = "";
            // A regular-season game in round 5 gives "5. HOM - AWY", and a playoff game in round
            // 2, game 3 gives "2/3: HOM - AWY". Any other Pelityyppi value returns an empty
            // string.
            if (_PelinTyyppi == Pelityyppi.Runkosarja)
            {
                teksti = _Kierros.ToString() + ". " + KotiJoukkue.Lyhytnimi + " - " + VierasJoukkue.Lyhytnimi;
            }
            else if (_PelinTyyppi == Pelityyppi.Playoff)
            {
                teksti = _Kierros.ToString() + "/" + _OsaOttelu.ToString() + ": " + KotiJoukkue.Lyhytnimi + " - " + VierasJoukkue.Lyhytnimi;
            }
            return teksti;
        }
    }
}
