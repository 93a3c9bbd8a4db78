/*
 * Pairs a Penaluokka with an integer Penaruudut count through plain read-write properties; the
 * one-argument constructor sets only the Penaluokka, leaving Penaruudut at zero.
 */
using System;

namespace Yleisfunktiot
{
[Serializable]
    public class PelaajanRangaistukset
    {
        private Penaluokka _Penantyyppi;
        private int _Penaruudut;
        public PelaajanRangaistukset()
        {
        }
        public PelaajanRangaistukset(Penaluokka Penantyyppi)
        {
            _Penantyyppi = Penantyyppi;
        }

        public Penaluokka Penantyyppi
        {
            get { return _Penantyyppi; }
            set { _Penantyyppi = value; }
        }
        public int Penaruudut
        {
            get { return _Penaruudut; }
            set { _Penaruudut = value; }
        }
    }
}
