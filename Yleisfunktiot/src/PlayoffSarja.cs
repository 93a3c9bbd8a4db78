/*
 * Tracks one playoff series between two teams. The four-argument constructor lays out a schedule
 * of 2 × VoittojaJatkoon − 1 games, and LisaaOttelu replaces or appends single games. Assigning
 * the Ottelut property recounts both teams' wins; once either side reaches VoittojaJatkoon, it
 * marks the series over and fills Voittaja and Haviaja. The constructors and LisaaOttelu write the
 * field directly, so win counts stay unchanged until Ottelut is assigned.
 */
using System;
using System.Xml.Serialization;

namespace Yleisfunktiot
{
	[Serializable()]
	[XmlRoot("PlayoffSarja")]
	public class PlayoffSarja
	{

		private int _Kierros = 0;
		private int _KotietuJoukkueenVoitot = 0, _ToisenJoukkueenVoitot = 0;
		private bool _SarjaOhi = false;
		private Joukkue _KotietuJoukkue = new Joukkue();
		private Joukkue _ToinenJoukkue = new Joukkue();
		/// <summary>
		/// An empty array rather than null, so LisaaOttelu on a default-constructed series can run
		/// its loops and grow it.
		/// </summary>
		private PlayoffOttelu[] _Ottelut = new PlayoffOttelu[0];
		private int _VoittojaJatkoon = 4;
		private Joukkue _Voittaja = new Joukkue(), _Haviaja = new Joukkue();

		public PlayoffSarja()
		{
		}
		/// <summary>
		/// Example: "1 AAA - BBB 3 - 1" for round 1 with the first team on three wins.
		/// </summary>
		public override String ToString()
		{
			return _Kierros.ToString() + " " + _KotietuJoukkue.LyhytNimi() + " - " + _ToinenJoukkue.LyhytNimi() + " " + _KotietuJoukkueenVoitot.ToString() + " - " + _ToisenJoukkueenVoitot.ToString();
		}

		public PlayoffSarja(Joukkue KotietuJoukkue, Joukkue ToinenJoukkue, int Kie, int VoittojaJatkoon)
		{
			_KotietuJoukkue = KotietuJoukkue;
			_ToinenJoukkue = ToinenJoukkue;
			_Kierros = Kie;
			_VoittojaJatkoon = VoittojaJatkoon;
			// 4 wins gives 7 slots, 3 gives 5, 2 gives 3 and 1 gives 1. Other positive values
			// leave every slot null, and 0 or less gives a negative size, which throws
			// OverflowException.
			_Ottelut = new PlayoffOttelu[2 * _VoittojaJatkoon - 1];
			if (_VoittojaJatkoon == 4)
			{
				// KotietuJoukkue hosts games 1, 2, 5 and 7; the other team hosts games 3, 4 and 6.
				_Ottelut[0] = new PlayoffOttelu(KotietuJoukkue, ToinenJoukkue, _Kierros, 1);
				_Ottelut[1] = new PlayoffOttelu(KotietuJoukkue, ToinenJoukkue, _Kierros, 2);
				_Ottelut[2] = new PlayoffOttelu(ToinenJoukkue, KotietuJoukkue, _Kierros, 3);
				_Ottelut[3] = new PlayoffOttelu(ToinenJoukkue, KotietuJoukkue, _Kierros, 4);
				_Ottelut[4] = new PlayoffOttelu(KotietuJoukkue, ToinenJoukkue, _Kierros, 5);
				_Ottelut[5] = new PlayoffOttelu(ToinenJoukkue, KotietuJoukkue, _Kierros, 6);
				_Ottelut[6] = new PlayoffOttelu(KotietuJoukkue, ToinenJoukkue, _Kierros, 7);
			}
			else if (_VoittojaJatkoon == 3)
			{
				_Ottelut[0] = new PlayoffOttelu(KotietuJoukkue, ToinenJoukkue, _Kierros, 1);
				_Ottelut[1] = new PlayoffOttelu(KotietuJoukkue, ToinenJoukkue, _Kierros, 2);
				_Ottelut[2] = new PlayoffOttelu(ToinenJoukkue, KotietuJoukkue, _Kierros, 3);
				_Ottelut[3] = new PlayoffOttelu(ToinenJoukkue, KotietuJoukkue, _Kierros, 4);
				_Ottelut[4] = new PlayoffOttelu(KotietuJoukkue, ToinenJoukkue, _Kierros, 5);
			}
			else if (_VoittojaJatkoon == 2)
			{
				_Ottelut[0] = new PlayoffOttelu(KotietuJoukkue, ToinenJoukkue, _Kierros, 1);
				_Ottelut[1] = new PlayoffOttelu(ToinenJoukkue, KotietuJoukkue, _Kierros, 2);
				_Ottelut[2] = new PlayoffOttelu(KotietuJoukkue, ToinenJoukkue, _Kierros, 3);
			}
			else if (_VoittojaJatkoon == 1)
			{
				_Ottelut[0] = new PlayoffOttelu(KotietuJoukkue, ToinenJoukkue, _Kierros, 1);
			}
		}

		public PlayoffSarja(Joukkue KotietuJoukkue, Joukkue ToinenJoukkue, int Kie, PlayoffOttelu[] SarjanOttelut, int VoittojaJatkoon)
		{
			_KotietuJoukkue = KotietuJoukkue;
			_ToinenJoukkue = ToinenJoukkue;
			_Kierros = Kie;
			_VoittojaJatkoon = VoittojaJatkoon;
			_Ottelut = SarjanOttelut;
		}

		/// <summary>
		/// A game whose OsaOttelu is already present replaces it. Otherwise the array grows to
		/// OsaOttelu slots, gaps get blank numbered games and the new game goes last; holding three
		/// games and adding game 5 leaves a blank game 4. Every existing slot must be non-null, and
		/// a new number must exceed the current length.
		/// </summary>
		public void LisaaOttelu(PlayoffOttelu Ottelu)
		{
			bool vanha = false;
			for (int o = 0; o < _Ottelut.Length; o++)
			{
				if (_Ottelut[o].OsaOttelu == Ottelu.OsaOttelu)
				{
					vanha = true;
					_Ottelut[o] = Ottelu;
				}
			}
			if (!vanha)
			{
				PlayoffOttelu[] ottelut2 = new PlayoffOttelu[Ottelu.OsaOttelu];
				for (int o = 0; o < _Ottelut.Length; o++)
				{
					ottelut2[o] = _Ottelut[o];
				}
				for (int o = _Ottelut.Length; o < ottelut2.Length; o++)
				{
					ottelut2[o] = new PlayoffOttelu();
					ottelut2[o].OsaOttelu = o + 1;
				}
				ottelut2[Ottelu.OsaOttelu - 1] = Ottelu;
				_Ottelut = ottelut2;
			}
		}

		[XmlElement("Kotijoukkue")]
		public Joukkue KotietuJoukkue
		{
			get { return _KotietuJoukkue; }
			set { _KotietuJoukkue = value; }
		}

		[XmlElement("Voittaja")]
		public Joukkue Voittaja
		{
			get { return _Voittaja; }
			set { _Voittaja = value; }
		}

		[XmlElement("Häviäjä")]
		public Joukkue Haviaja
		{
			get { return _Haviaja; }
			set { _Haviaja = value; }
		}

		[XmlElement("Vierasjoukkue")]
		public Joukkue ToinenJoukkue
		{
			get { return _ToinenJoukkue; }
			set { _ToinenJoukkue = value; }
		}

		[XmlElement("Kierros")]
		public int Kierros
		{
			get { return _Kierros; }
			set { _Kierros = value; }
		}

		[XmlElement("SarjaOhi")]
		public bool SarjaOhi
		{
			get { return _SarjaOhi; }
			set { _SarjaOhi = value; }
		}

		[XmlElement("Voittoja jatkoon")]
		public int VoittojaJatkoon
		{
			get { return _VoittojaJatkoon; }
			set { _VoittojaJatkoon = value; }
		}

		[XmlElement("Kotijoukkueen voitot")]
		public int KotietuJoukkueenVoitot
		{
			get { return _KotietuJoukkueenVoitot; }
			set { _KotietuJoukkueenVoitot = value; }
		}

		[XmlElement("Vierasjoukkueen voitot")]
		public int ToisenJoukkueenVoitot
		{
			get { return _ToisenJoukkueenVoitot; }
			set { _ToisenJoukkueenVoitot = value; }
		}

		[XmlElement("Ottelut")]
		public PlayoffOttelu[] Ottelut
		{
			get { return _Ottelut; }
			set
			{
				_Ottelut = value;
				// Null is stored without a recount, so the previous win counts and result stay.
				if (_Ottelut != null)
				{
					_KotietuJoukkueenVoitot = 0;
					_ToisenJoukkueenVoitot = 0;
					for (int o = 0; o < _Ottelut.Length; o++)
					{
						PlayoffOttelu ott2 = _Ottelut[o];
						// When KotietuJoukkue is at home, matched by Lyhytnimi, it wins with
						// MaalitH > MaalitV; otherwise it wins with MaalitH < MaalitV. Equal
						// scores, including an unplayed 0-0, count for nobody. A at home 3-2 plus
						// B at home 1-4 gives A two wins.
						if ((ott2 != null) && (KotietuJoukkue.Lyhytnimi == ott2.Kotijoukkue.Lyhytnimi))
						{
							if (ott2.MaalitH > ott2.MaalitV)
							{
								_KotietuJoukkueenVoitot++;
							}
							else if (ott2.MaalitH < ott2.MaalitV)
							{
								_ToisenJoukkueenVoitot++;
							}
						}
						else if (ott2 != null)
						{
							if (ott2.MaalitH < ott2.MaalitV)
							{
								_KotietuJoukkueenVoitot++;
							}
							else if (ott2.MaalitH > ott2.MaalitV)
							{
								_ToisenJoukkueenVoitot++;
							}
						}
					}
					// This block only sets a result; it never clears SarjaOhi or the winner, so a
					// later assignment with fewer wins keeps an earlier decision.
					if (_KotietuJoukkueenVoitot >= _VoittojaJatkoon)
					{
						_SarjaOhi = true;
						_Voittaja = _KotietuJoukkue;
						_Haviaja = _ToinenJoukkue;
					}
					else if (_ToisenJoukkueenVoitot >= _VoittojaJatkoon)
					{
						_SarjaOhi = true;
						_Haviaja = _KotietuJoukkue;
						_Voittaja = _ToinenJoukkue;
					}
				}
			}
		}
	}
}
