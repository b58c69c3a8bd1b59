/*
 * Content entry kept in a ContentSQLiteLayer of CommonContent, with a fixed display length of 10,
 * that reports it cannot be operated on.
 */
namespace FenroRa
{
	public class CommonContentStructure : ContentStructure
	{
		protected override ISQLLayer getLayer()
		{
			return new ContentSQLiteLayer<CommonContent>();
		}

		public CommonContentStructure() : base()
		{
		}

		/// <summary>
		/// Chains to base(), so the text-input action set there is kept, and then the word is
		/// stored.
		/// </summary>
		public CommonContentStructure(string content) : base()
		{
			setWord(content);
		}

		public override float getLengthForShow()
		{
			return 10f;
		}

		public override string getShowWord()
		{
			return base.getShowWord();
		}

		public override bool isCanBeOperate()
		{
			return false;
		}
	}
}
