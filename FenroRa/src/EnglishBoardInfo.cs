/*
 * Builds the three rows of English letter keys, in lower or upper case. Each letter is paired with
 * a symbol from a matrix stored in AppSet under a case-specific key. When nothing is stored, the
 * built-in digit and punctuation rows are used instead. A stored matrix is text with rows split by
 * newlines and items by spaces, and MatrixToString and StringToMatrix convert between that text
 * and a jagged array. Each row property builds a new array on every read, so callers may change
 * what they get.
 */
using System;

namespace FenroRa
{
	public class EnglishBoardInfo
	{
		public static string[] firstLine { get { return new string[]{
		        "q","w","e","r","t","y","u","i","o","p" }; } }

		public static string[] secondLine { get { return new string[]{
		                "a","s","d","f","g","h","j","k","l"}; } }

		public static string[] thirdLine { get { return new string[]{
		                "z","x","c","v","b","n","m"}; } }

		public static string[] firstLineUp { get { return new string[]{
		                "Q","W","E","R","T","Y","U","I","O","P",};} }

		public static string[] secondLineUp { get { return new string[]{
		                "A","S","D","F","G","H","J","K","L",};} }

		public static string[] thirdLineUp { get { return new string[]{
		                "Z","X","C","V","B","N","M",};} }

		public static string[] firstLineSymbol { get { return new string[]{
		                "1", "2", "3", "4", "5", "6", "7", "8", "9","0"};} }

		public static string[] secondLineSymbol { get { return new string[]{
		                "@", "*", "+", "-", "=", "/", "#", "(", ")"};} }

		public static string[] thirdLineSymbol { get { return new string[]{
		                "'", ";", "\"", "?", "!", "~", "…"};} }

		public static void setInfo(bool islow, out string[] first, out string[] second, out string[] third)
		{
			string key;
            string[][] baseMatrix = new string[3][];
            if (islow)
            {
				key = "ENGLISH_BOARD_SYMBOL_SET_FOR_LOW";
				baseMatrix[0] = firstLine;
				baseMatrix[1] = secondLine;
				baseMatrix[2] = thirdLine;
			}
            else
            {
				key = "ENGLISH_BOARD_SYMBOL_SET_FOR_UP";
				baseMatrix[0] = firstLineUp;
				baseMatrix[1] = secondLineUp;
				baseMatrix[2] = thirdLineUp;
			}
			var symbolMatrix = getSymbolMatrix(key);
            string[][] newMatrix = new string[3][];
            for (int i = 0; i < 3; i++)
            {
				newMatrix[i] = new string[baseMatrix[i].Length];
				// Each key string is the letter followed by its symbol, e.g. "q" and "1" give
				// "q1". The symbol matrix needs three rows, each at least as long as its letter
				// row (10, 9 and 7). Extra symbols are ignored, and a shorter or missing row
				// throws.
				for(int j = 0; j < newMatrix[i].Length; j++)
					newMatrix[i][j] = baseMatrix[i][j] + symbolMatrix[i][j];
			}
			first = newMatrix[0];
			second = newMatrix[1];
			third = newMatrix[2];
		}

		private static string[][] getSymbolMatrix(string key)
		{
			// An unset AppSet instance, a missing value and an empty string all fall back to the
			// default rows.
			string v = AppSet.Instance?.getStr(key);
			if (v == null || v.Equals(""))
			{
				return getSymbolMatrix();
			}
			return StringToMatrix(v);
		}

		public static string GetSymbolStore(string key)
		{
			string v = AppSet.Instance?.getStr(key);
			if (v == null || v.Equals(""))
			{
				// With nothing stored, callers get the default rows as text, e.g. "1 2 3 4 5 6 7 8
				// 9 0" followed by a newline and the next row.
				return MatrixToString(getSymbolMatrix());
			}
			return v;
		}

		private static string MatrixToString(string[][] matrix)
		{
			var sb = new System.Text.StringBuilder();
			foreach(var row in matrix)
            {             
				if (sb.Length > 0)
				{
					sb.Append('\n');
				}
				bool fir = true;
				foreach (var col in row)
                {
					if (fir)
                    {
						fir = false;
					}
                    else
                    {
						sb.Append(" ");
                    }
					sb.Append(col);
				}
			}
			return sb.ToString();
		}

		private static string[][] getSymbolMatrix()
		{
			string[][] symbolMatrix = new string[][]{
												   firstLineSymbol,
													  secondLineSymbol,
													 thirdLineSymbol};
			return symbolMatrix;
		}

		public static string[][] StringToMatrix(string content)
		{
			// Only the first three lines are read. With fewer lines, the missing rows stay null.
			var lines = System.Text.RegularExpressions.Regex.Split(content, "\n");
			string[][] target = new string[3][];
			for (int i = 0; i < lines.Length && i < 3; i++)
			{ 
				var line = lines[i];
				var strs = line.Split(new char[] { ' ' });
				target[i] = strs;
			}
			return target;
		}
	}

}
