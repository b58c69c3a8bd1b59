/*
 * Fixed layouts for the number board: a 4 by 3 digit grid and five pairs of side symbols, built
 * afresh on each read.
 */
namespace FenroRa
{
	public class NumberBoardInfo
	{
		public static string[][] LeftLittleSymbol
		{
			get => new string[][]{
				new string[] {"@", "+" },
				new string[] {":", "-" },
				new string[] {"%", "*" },
				new string[] {"(", ")" },
				new string[] {"<", ">" }};
		}

		public static string[][] Numbers
		{
			get =>
			new string[][]
			{
				new string[] {"1", "2", "3"},
				new string[] {"4", "5", "6"},
				new string[] {"7", "8", "9"},
				new string[] {"/", "0", "."}
			};
			}
	}

}
