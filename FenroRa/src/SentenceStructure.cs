/*
 * Sentence candidate marked with attr SENTENCE. Input inserts its text and clears pending input,
 * while delete and move-to-head do nothing.
 */
namespace FenroRa
{
	public class SentenceStructure : WordStructure
	{

		
		public SentenceStructure(string content) : base()
		{
            setWord(content);
            setAttr(SENTENCE);
            ActionOnInput = (w, c) =>
            {
                c.inputText(w.getInputWord());
                c.clearInputContent();
            };
		}

		public override void deleteBy(CrossIMECoreHandler operater)
		{

		}

		public override void upToHeadBy(CrossIMECoreHandler operater)
		{

		}

		public override bool isCanBeOperate()
		{
			return false;
		}

	}
}
