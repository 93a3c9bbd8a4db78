/*
 * Holds the current season's two years as static values and formats them, e.g. VuosiRange gives
 * "2025-2026"; every caller shares the same pair.
 */
namespace Yleisfunktiot
{
	/// <summary>
	/// Kausivuodet
	/// </summary>
	public class KausiVuosi
	{
		private static int _Vuosi1 = 2025;
		private static int _Vuosi2 = 2026;
		public static int Vuosi1()
		{
			return _Vuosi1;
		}
		public static int Vuosi2()
		{
			return _Vuosi2;
		}
		public static string Vuosi1S()
		{
			return _Vuosi1.ToString();
		}
		public static string Vuosi2S()
		{
			return _Vuosi2.ToString();
		}
		public static string VuosiRange()
		{
			return Vuosi1S() + "-" + Vuosi2S();
		}
	}
}
