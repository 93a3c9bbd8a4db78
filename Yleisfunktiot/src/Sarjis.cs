/*
 * Stores the games of a series as a list of rounds, each round an ArrayList of game slots
 * addressed by 1-based round and game numbers. Kierroksia resizes the round list.
 * PelejaKierroksella pads or trims every existing round with null slots, so Kierroksia must be set
 * first for new rounds to get slots. LisaaOttelu and PoistaOttelu then replace a slot in place.
 */
using System;
using System.Collections;

namespace Yleisfunktiot 
{
    /// <summary>
    /// Tallentaa sarjin tiedot
    /// </summary>
    [Serializable()]
    public class Sarjis 
    {
        #region Muuttujat
        private int _Kierroksia;
        private int _PelejaKierroksella;
        private ArrayList _Kierrokset = new ArrayList();
        #endregion Muuttujat
        #region Konstruktorit
        /// <summary>
        /// Konstruktori
        /// </summary>
        public Sarjis() 
        {
        }
        #endregion Konstruktorit
        #region Metodit
        /// <summary>
        /// Poistetaan ottelu
        /// </summary>
        /// <param name="Kierros">Kierros</param>
        /// <param name="Peli">Pelinumero</param>
        public void PoistaOttelu(int Kierros, int Peli) 
        {
            // Inserting null before the game and removing the shifted old entry replaces the slot
            // with null without changing the count: [a, b, c] with Peli 2 becomes [a, null, c].
            ArrayList Tmp = (ArrayList)_Kierrokset[Kierros - 1];
            Tmp.Insert(Peli - 1, null);
            Tmp.RemoveAt(Peli);
        }
        /// <summary>
        /// Lisätään ottelu
        /// </summary>
        /// <param name="Ottelu">Lisättävä ottelu</param>
        /// <param name="Peli">Pelinumero</param>
        public void LisaaOttelu(SarjisOttelu Ottelu, int Peli)
        {
            int Kierros = Ottelu.Kierros;
            ArrayList Tmp = (ArrayList)_Kierrokset[Kierros - 1];
            // Insert, then remove the old entry now at index Peli; if the round held only Peli - 1
            // entries nothing is removed and the game is appended, e.g. [a] with Peli 2 gives [a,
            // x].
            Tmp.Insert(Peli - 1, Ottelu);
            if (Tmp.Count > Peli) 
            {
                Tmp.RemoveAt(Peli);
            }
        }
        #endregion Metodit
        #region Propertyt
        /// <summary>
        /// Käydyt kierrokset
        /// </summary>
        /// <returns>Kierrokset</returns>
        public ArrayList Kierrokset
		{
			get {return _Kierrokset;}
			set {_Kierrokset = value;}
		}
        /// <summary>
        /// Kierrosten lukumäärä
        /// </summary>
        /// <returns>Kierrosten lukumäärä</returns>
        public int Kierroksia 
        {
            get {return _Kierroksia;}
            set 
            {
                _Kierroksia = value;
                if (_Kierrokset.Count < value)
                {
                    for(int i = _Kierrokset.Count; i < value; i++)
                    {
                        // New rounds start empty; they get null slots only when PelejaKierroksella
                        // is set afterwards.
                        _Kierrokset.Add(new ArrayList());
                    }
                }
                else if (_Kierrokset.Count > value) 
                {
                    _Kierrokset.RemoveRange(value, _Kierrokset.Count - value);
                }
            }
        }
        /// <summary>
        /// Pelejä kierroksella
        /// </summary>
        /// <returns>Pelejä kierroksella</returns>
        public int PelejaKierroksella 
        {
            get{return _PelejaKierroksella;}
            set 
            {
                _PelejaKierroksella = value;
                for(int i = 0; i < _Kierrokset.Count; i++) 
                {
                    ArrayList Tmp = (ArrayList)_Kierrokset[i];
                    if (Tmp.Count < value) 
                    {
                        for(int j = Tmp.Count; j < value; j++) 
                        {
                            // Null marks an empty game slot, the same value PoistaOttelu writes.
                            Tmp.Add(null);
                        }
                    }
                    else if (Tmp.Count > value) 
                    {
                        Tmp.RemoveRange(value, Tmp.Count - value);
                    }
                }
            }
        }
        #endregion Propertyt
    }
}
