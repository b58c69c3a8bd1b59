/*
 * Supplies the two small punctuation boards and a paired list for the 12-key layout. Each is read
 * from AppSet when a value is stored and from built-in defaults otherwise. Stored boards are text
 * with items split by spaces and rows by tabs, the same characters as littleSign and bigSign.
 */
using System;
using System.Linq;

namespace FenroRa
{
	public class LittleBoardSet
	{

		public const char littleSign = ' ';

		public const char bigSign = '\t';

		public static string[][] _BOARD1 { get { return new string[][]{
				new string[]{"“", "！", "：", },
				new string[]{"《", "，", "@", }};}}

		public static string[][] _BOARD2 { get { return new string[][]{
				new string[]{"；","？","”", },
				new string[]{ "、","。","》",}};} }

		public static string[][] BOARD1 { get
            {
				return GetBoard("LITTLE_BORAD_SET_KEY_LEFT", _BOARD1);
            } }

		public static string[][] BOARD2
		{
			get
			{
				return GetBoard("LITTLE_BORAD_SET_KEY_RIGHT", _BOARD2);
			}
		}

		public static string[][] GetSymbolsFor12Key()
        {
			var strc = AppSet.Instance?.getStr("SYMBOL_BOARD_SET_FOR_12KEY");
			if (!string.IsNullOrEmpty(strc))
				return StringToMatrix(strc);
			// Default pairing: line1 from BOARD1 is "，“！：《@", and line2 from the mirrored BOARD2
			// is "。”？；》、". This gives pairs such as ("“", "”") and ("《", "》"). line2 must be at
			// least as long as line1.
			string[][] data1 = BOARD1;
			string[][] data2 = BOARD2;

			string[][] result = new string[2][];
			var line1 = toLine(data1);
			result[0] = data2[0].Reverse().ToArray();
			result[1] = data2[1].Reverse().ToArray();
			var line2 = toLine(result);
			System.Collections.Generic.List<string[]> datas = new System.Collections.Generic.List<string[]>();
            for (int i = 0; i < line1.Length; i++)
            {
				datas.Add(new string[] { line1[i], line2[i] });
            }
			return datas.ToArray();
		}

		private static string[] toLine(string[][] board1)
		{
			var lines = new System.Collections.Generic.List<string>();
			// Starts with the middle item of the second row, then adds every item row by row,
			// skipping ones already present. The board needs at least two rows of two items.
			lines.Add(board1[1][1]);
			foreach (var list in board1)
			{
				foreach (var array in list)
				{
					if (!lines.Contains(array))
						lines.Add(array);
				}
			}
			return lines.ToArray();
		}

		private static string[][] GetBoard(string key, string[][] matrix)
		{
			string v = AppSet.Instance?.getStr(key);
			if (v == null || v.Equals(""))
			{
				return matrix;
			}
			return StringToMatrix(v);
		}

		public static string MatrixToString(string[][] contents)
		{
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			foreach (var data in contents)
			{
				int i = 1;
				foreach (var datum in data)
				{
					sb.Append(datum);
					if (data.Length != i)
					{
						sb.Append(' ');
					}
					i++;
				}
				// Last() is compared by reference, so a tab follows every row except the final
				// array.
				if (contents.Last() != data)
				{
					sb.Append('\t');
				}
			}

			return sb.ToString();
		}

		public static string[][] StringToMatrix(string str)
		{
			// Any number of rows is kept. An empty string gives one row holding one empty item.
			var lines = System.Text.RegularExpressions.Regex.Split(str, '\t'.ToString());
			var target = new string[lines.Length][];
			for (int i = 0; i < lines.Length; i++)
			{
				String line = lines[i];
				String[] list = System.Text.RegularExpressions.Regex.Split(line, ' '.ToString());
				target[i] = list;
			}
			return target;
		}

	}
}
