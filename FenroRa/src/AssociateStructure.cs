/*
 * A word entry identical to WordStructure except that isCanBeOperate always returns false.
 */
using System.Collections.Generic;
using CounterpartList = System.Collections.Generic.Dictionary<char, char>;

namespace FenroRa
{
	public class AssociateStructure : FenroRa.WordStructure
	{
		public AssociateStructure() : base()
		{
		}

		public override bool isCanBeOperate()
		{
			return false;
		}
	}
}
