/*
 * Scales a platform width measurer so that the eight-character reference string measures 8. The
 * init method must run first.
 */
namespace FenroRa
{
	public class StringDisplayer
	{
		private static double baseRate = 1.0;

		private static IStringDisplayCalculater calculater;

		public StringDisplayer()
		{
		}

		public static void InitStringDisplayCalculater(IStringDisplayCalculater calculater)
		{
			StringDisplayer.calculater = calculater;
			// E.g. a reference width of 120 gives a rate of 8/120, so a string measuring 30
			// returns 2.
			baseRate = 8.0 / calculater.getDisplayLength("一二三四一二三四");
		}

		public static double getDisplayLength(string str)
		{
			return baseRate * calculater.getDisplayLength(str);
		}
	}
}
