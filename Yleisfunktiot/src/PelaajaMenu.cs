/*
 * Creates a ComboBox and two TextBox controls as private fields on construction and exposes no
 * members.
 */
using System;
using System.Windows.Forms;

namespace Yleisfunktiot
{
[Serializable]
    public class PelaajaMenu
    {
        private ComboBox _Menu = new ComboBox();
        private TextBox _Info = new TextBox();
        private TextBox _Lisa = new TextBox();

        public PelaajaMenu()
        {
        }
    }
}
