/*
 * Builds fresh lists of candidates for a lineup slot from a full roster. Goalies are copied over
 * as they are, while skaters are filtered by the requested position string, and the Vaarapaikka
 * flag widens the match. Both methods return a new ArrayList, so the caller can change it without
 * touching the input.
 */
using System.Collections;

namespace Yleisfunktiot
{
	/// <summary>
	/// Functions collecting players by position
	/// </summary>
	public class Pelipaikat
	{
	
		// Create an ArrayList containing all eligible goalies
		public static ArrayList Maalivahtipaikat(ArrayList Kaikkimaalivahdit)
		{
			ArrayList Kaytettavat = new ArrayList();
			for(int Mvid = 0; Mvid < Kaikkimaalivahdit.Count; Mvid++)
			{
				// Every element must be a Goalie, or the cast throws InvalidCastException; no
				// filter is applied.
				Goalie Gt = (Goalie) Kaikkimaalivahdit[Mvid];
				Kaytettavat.Add(Gt); 
			}
			return Kaytettavat;
		}
		// Create ArrayList containing all players eligible in the given position
		public static ArrayList PaikanPelaajat(ArrayList KaikkiPelaajat, string Paikka, bool Vaarapaikka)
		{
			ArrayList Kaytettavat = new ArrayList();
			// First store players in the correct position
			for(int i = 0; i < KaikkiPelaajat.Count; i++)
			{
				Player Pelaaja = (Player) KaikkiPelaajat[i];
				// Paikka is compared exactly and case-sensitively, so any value other than LW, C,
				// RW, LD or RD adds nobody and gives an empty list.
				if (string.Compare(Paikka, "LW") == 0)
				{
					if (Pelaaja.LW())
					{
						Kaytettavat.Add(Pelaaja);
					}
					else if (Vaarapaikka && (Pelaaja.C() || Pelaaja.RW()))
					{
						Kaytettavat.Add(Pelaaja);
					}
				}
				else if (string.Compare(Paikka, "C") == 0)
				{
					if (Pelaaja.C())
					{
						Kaytettavat.Add(Pelaaja);
					}
					else if (Vaarapaikka && (Pelaaja.LW() || Pelaaja.RW()))
					{
						Kaytettavat.Add(Pelaaja);
					}
				}
				else if (string.Compare(Paikka, "RW") == 0)
				{
					if (Pelaaja.RW())
					{
						Kaytettavat.Add(Pelaaja);
					}
					else if (Vaarapaikka && (Pelaaja.LW() || Pelaaja.C()))
					{
						Kaytettavat.Add(Pelaaja);
					}
				}
				else if (string.Compare(Paikka, "LD") == 0 || string.Compare(Paikka, "RD") == 0)
				{
					// LD and RD share one pool; with Vaarapaikka set, every remaining player is
					// added whatever his other flags.
					if (Pelaaja.LD() || Pelaaja.RD())
					{
						Kaytettavat.Add(Pelaaja);
					}
					else if (Vaarapaikka)
					{
						Kaytettavat.Add(Pelaaja);
					}
				}
			}
			return Kaytettavat;
		}

	
	}
}
