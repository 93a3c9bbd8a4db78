/*
 * Reads the league's team files that ship beside Yleisfunktiot.dll: Joukkueet.txt (the current
 * teams) and JoukkueetAllTime.txt (every team the league has had). UTF-8, one team a line, the
 * fields separated by ';' in the order of Joukkue's eight-argument constructor.
 */
using System;
using System.Collections;
using System.IO;
using System.Text;

namespace Yleisfunktiot
{
	public class Tiedostofunktiot
	{
		/// <summary>
		/// Liigan nykyiset joukkueet.
		/// </summary>
		public static ArrayList Joukkueet()
		{
			return LueJoukkueet("Joukkueet.txt");
		}

		/// <summary>
		/// Kaikki liigan joukkueet, myös nykyiset.
		/// </summary>
		public static ArrayList JoukkueetAllTime()
		{
			return LueJoukkueet("JoukkueetAllTime.txt");
		}

		private static ArrayList LueJoukkueet(string Tiedosto)
		{
			ArrayList Joukkueet = new ArrayList();
			string Polku = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, Tiedosto);
			foreach (string Rivi in File.ReadAllLines(Polku, Encoding.UTF8))
			{
				string[] Kentat = Rivi.Split(';');
				Joukkueet.Add(new Joukkue(int.Parse(Kentat[0]), Kentat[1], Kentat[2], Kentat[3], Kentat[4], Kentat[5], Kentat[6], Kentat[7]));
			}
			return Joukkueet;
		}
	}
}
