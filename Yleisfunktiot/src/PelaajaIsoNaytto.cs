/*
 * Wraps a Player for display. ToString joins the Teksti of the player's PelaajanPeliAika and
 * PelaajanVaihtoAika with "/" and puts them before the player's own ToString. CompareTo orders
 * wrappers by the player's name and throws on an argument that is not a PelaajaIsoNaytto.
 */
using System;
using System.Windows.Forms;

namespace Yleisfunktiot
{
[Serializable]
    public class PelaajaIsoNaytto : IComparable
    {
        private Player _Pelaaja = new Player();
        public PelaajaIsoNaytto()
        {
        }
        public PelaajaIsoNaytto(Player pelaaja)
        {
            _Pelaaja = pelaaja;
        }
        public Player Pelaaja
        {
            get { return _Pelaaja; }
            set { _Pelaaja = value; }
        }

        public override String ToString()
        {
            return _Pelaaja.Tilasto.PelaajanPeliAika().Teksti()+"/"+_Pelaaja.Tilasto.PelaajanVaihtoAika().Teksti()+" "+_Pelaaja.ToString();
        }

        public int CompareTo(Object other)
        {
            PelaajaIsoNaytto theOther = (PelaajaIsoNaytto)other;

            return String.Compare(this.Pelaaja.Name(), theOther.Pelaaja.Name());
        }

    }
}
