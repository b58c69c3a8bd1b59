/*
 * Base for stored content entries: each subclass names its storage layer through getLayer, and a
 * new layer is fetched for every delete or move-to-head. Both operations change the store, reload
 * every entry and hand that list to the handler's refreshBoard. Failures go to ErrorReporter
 * instead of being thrown.
 */
using System;

namespace FenroRa
{
	public abstract class ContentStructure : WordStructure
	{
		public int Id { get; set; }

        /// <summary>
        /// This constructor chains to WordStructure's parameterless one, so unlike the one below it
        /// sets no input action.
        /// </summary>
        public ContentStructure(string content)
        {
            setWord(content);
        }

		public ContentStructure() : base()
		{
            ActionOnInput = (w, c) =>
            {
                c.inputText(w.getInputWord());
            };
		}

		public override bool isCanBeOperate()
        {
            return false;
        }

        public override async void deleteBy(CrossIMECoreHandler operater)
        {
            try
            {
                var layer = getLayer();
                layer.delete(this);
                operater.refreshBoard(await layer.getAllWords(null, null));
            }
            catch (Exception e)
            {
                ErrorReporter.Report(e);
            }
        }

        public override async void upToHeadBy(CrossIMECoreHandler operater)
        {
            try
            {
                var layer = getLayer();
                var words = await layer.getAllWords(null, null);
                // The first entry returned by getAllWords sets the bar: this entry gets that
                // frequency plus one, e.g. 7 becomes 8. An empty list throws here and is reported,
                // and the store is left unchanged.
                setFrequency(words[0].getFrequency() + 1);
                layer.update(this);
                operater.refreshBoard(await layer.getAllWords(null, null));
            }
            catch (Exception e)
            {
                ErrorReporter.Report(e);
            }
        }

        public override string getInputWord()
        {
            // Returns the raw word, without the hidden-prefix trimming and conversion that
            // WordStructure applies.
            return getWord();
        }

        protected abstract ISQLLayer getLayer();

    }

}
