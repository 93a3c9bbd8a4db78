namespace Yleisfunktiot
{
	/// <summary>
	/// Joukkue sarjataulukkoa varten. Tällä luetaan vain vanha xml-tiedosto
	/// </summary>
	public class WanhaJoukkueTilasto
	{
		private int _GP;
		private int _W;
		private int _L;
		private int _T;
		private int _GF;
		private int _GA;
		private int _PTS;

		public WanhaJoukkueTilasto()
		{

		}
	}
}
