/*
 * Quick-content entry kept in a ContentSQLiteLayer of FastContent. Input inserts the text and
 * clears pending input, and web links are shown shortened.
 */
using System;

namespace FenroRa
{

	public class FastContentStructure : ContentStructure
	{
        public FastContentStructure() : base()
        {
            // Both constructors run init, which replaces or supplies the input action, because
            // ContentStructure's string constructor sets none.
            init();
		}

        public FastContentStructure(string content) : base(content)
        {
            init();
        }

        private void init()
        {
            ActionOnInput = (w, c) =>
            {
                c.inputText(w.getInputWord());
                c.clearInputContent();
            };
        }

		public override string getShowWord()
		{
			string content = getInputWord();
			if (content.StartsWith("http://", StringComparison.Ordinal))
				// 截取出指定数量的字符
				return content.Substring(7, Math.Min(10, content.Length - 7)) + "...";
			else if (content.StartsWith("https://", StringComparison.Ordinal))
                return content.Substring(8, Math.Min(10, content.Length - 8)) + "...";
			return base.getShowWord();
		}


		public override bool isCanBeOperate()
		{
			return false;
		}

		protected override ISQLLayer getLayer()
		{
			return new ContentSQLiteLayer<FastContent>();
		}
	}
}
