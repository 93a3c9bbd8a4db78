/*
 * Builds faceoff text: each method echoes its input code, then adds a line with the situation
 * label, an arrow and a derived code. Every result starts with AloitusAloitus(), which returns ""
 * here.
 */
using System;
using Yleisfunktiot;

namespace Selostus
{
    [Serializable]
    static internal class Aloitus
    {
        private static string AloitusAloitus()
        {
            return "";
        }

        public static string Perus(string Tulos)
        {
            return AloitusAloitus() + Tulos;
        }
        public static string Uusi(string Teksti)
        {
            return AloitusAloitus() + Teksti + Environment.NewLine + "Tyhjä paikka -> Uusi aloitus";
        }
        /// <summary>
        /// Keeps the first four characters for even strength and otherwise swaps the fourth for H
        /// or V; e.g. "ABCD" with Koti gives "ABCH". The code needs at least four characters, or
        /// three for Koti or Vieras, or Substring throws ArgumentOutOfRangeException.
        /// </summary>
        public static string PP(string koodi, AloitusPP Tilanne)
        {
            string Uusi = "";
            // An enum value with no case leaves Uusi empty, so only the prefix is returned.
            switch (Tilanne)
            {
                case AloitusPP.Tasa:
                    Uusi = koodi + Environment.NewLine + "Tasakentät -> " + koodi.Substring(0, 4);
                    break;
                case AloitusPP.Koti:
                    Uusi = koodi + Environment.NewLine + "Kotijoukkue ylivoimalla -> " + koodi.Substring(0, 3) + "H";
                    break;
                case AloitusPP.Vieras:
                    Uusi = koodi + Environment.NewLine + "Vierasjoukkue ylivoimalla -> " + koodi.Substring(0, 3) + "V";
                    break;
            }
            return AloitusAloitus() + Uusi;
        }
        /// <summary>
        /// Same derivation as PP; the AA flag only changes the label from "A" to "AA", not the
        /// derived code.
        /// </summary>
        public static string A(string Tulos, AloitusA Tilanne, bool AA)
        {
            string Uusi = "";
            string AATeksti = "A";
            if (AA)
            {
                AATeksti = "AA";
            }
            // Ei and Molemmat both keep four characters; only Koti and Vieras swap in H or V.
            switch (Tilanne)
            {
                case AloitusA.Ei:
                    Uusi = Tulos + Environment.NewLine + "Ei " + AATeksti + ":ta -> " + Tulos.Substring(0, 4);
                    break;
                case AloitusA.Molemmat:
                    Uusi = Tulos + Environment.NewLine + "Molemmilla " + AATeksti + " -> " + Tulos.Substring(0, 4);
                    break;
                case AloitusA.Koti:
                    Uusi = Tulos + Environment.NewLine + "Kotijoukkueella " + AATeksti + " -> " + Tulos.Substring(0, 3) + "H";
                    break;
                case AloitusA.Vieras:
                    Uusi = Tulos + Environment.NewLine + "Vierasjoukkueella " + AATeksti + " -> " + Tulos.Substring(0, 3) + "V";
                    break;
            }
            return AloitusAloitus() + Uusi;
        }
    }
}
