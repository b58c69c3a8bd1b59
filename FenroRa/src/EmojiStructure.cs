/*
 * Symbol entry that cannot be operated on and maps its text length to a display width.
 */
namespace FenroRa
{
	public class EmojiStructure : SymbolStructure
	{
		public override bool isCanBeOperate()
		{
			return false;
		}

		public override float getLengthForShow()
		{
			// Lengths 0 to 2, 4, 6 and 8 get fixed widths (4/3, 1.6, about 2.67 and 4). Any other
			// length gets half its value, e.g. 5 gives 2.5.
			var length = getShowWord().Length;
			if (length <= 2)
				return 4f / 3f;
			else if (length == 4)
				return 1.6f;
			else if (length == 6)
				return 2.66666667f;
			else if (length == 8)
				return 4f;
			return length * 0.5f;
		}
	}
}
