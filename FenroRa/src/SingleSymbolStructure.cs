/*
 * Single-symbol entry stored in a ContentSQLiteLayer of SingleSymbol. Texts up to two characters
 * get width 2, and longer ones get their length.
 */
namespace FenroRa
{	
	public class SingleSymbolStructure : SymbolStructure
	{
		protected override ISQLLayer getLayer()
		{
			return new ContentSQLiteLayer<SingleSymbol>();
		}

		public override bool isCanBeOperate()
		{
			return true;
		}

		public override float getLengthForShow()
		{
			return getShowWord().Length <= 2 ? 2 : getShowWord().Length;
		}
	}

}
