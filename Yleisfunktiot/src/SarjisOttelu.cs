/*
 * Holds one regular-season game: the two teams, the round, the score, an overtime flag and whether
 * the game has been played. The score constructor marks the game played, while the other leaves it
 * unplayed at 0-0.
 */
using System;

namespace Yleisfunktiot
{
	[Serializable()]
	public class SarjisOttelu
	{
		private int _Kierros;
		private bool _Pelattu;
		private int _MaalitH, _MaalitV;
		private bool _OT;
		private Joukkue _Kotijoukkue = new Joukkue();
		private Joukkue _Vierasjoukkue = new Joukkue();

		public SarjisOttelu(Joukkue Koti, Joukkue Vieras, int Kie)
		{
			_Kotijoukkue = Koti;
			_Vierasjoukkue = Vieras;
			_Kierros = Kie;
		}

		public SarjisOttelu(Joukkue Koti, Joukkue Vieras, int Kie, int MaalitH, int MaalitV, bool OT)
		{
			_Kotijoukkue = Koti;
			_Vierasjoukkue = Vieras;
			_Kierros = Kie;
			_MaalitH = MaalitH; _MaalitV = MaalitV; _OT = OT;
			_Pelattu = true;
		}

		public Joukkue Kotijoukkue
		{
			set { _Kotijoukkue = value; }
			get { return _Kotijoukkue; }
		}
		public Joukkue Vierasjoukkue
		{
			set { _Vierasjoukkue = value; }
			get { return _Vierasjoukkue; }
		}
		public int Kierros
		{
			set { _Kierros = value; }
			get { return _Kierros; }
		}
		public int MaalitH
		{
			set { _MaalitH = value; }
			get { return _MaalitH; }
		}
		public int MaalitV
		{
			set { _MaalitV = value; }
			get { return _MaalitV; }
		}
		public bool OT
		{
			set { _OT = value; }
			get { return _OT; }
		}
		/// <summary>
		/// The score setters leave this flag alone, so it must be set separately before ToString
		/// shows a score.
		/// </summary>
		public bool Pelattu
		{
			set { _Pelattu = value; }
			get { return _Pelattu; }
		}

		/// <summary>
		/// Gives "HOM-AWY 3-2 (OT)" for a game played with overtime, and just "HOM-AWY" while
		/// unplayed.
		/// </summary>
		public override string ToString()
		{
			string teksti = _Kotijoukkue.Lyhytnimi + "-" + _Vierasjoukkue.Lyhytnimi;
			if (_Pelattu)
			{
				teksti += " " + _MaalitH.ToString() + "-" + _MaalitV.ToString();
				if (_OT)
				{
					teksti += " (OT)";
				}
			}
			return teksti;
		}
	}
}
