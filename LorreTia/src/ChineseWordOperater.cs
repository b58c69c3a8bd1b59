/*
 * Manages candidate words for the input method: committing the top candidate, raising word
 * frequencies, composing new words from consecutive commits, and feeding word-pair statistics to
 * ProbabilityLib. update and upToHead change frequencies using the current candidate list nowWords
 * as reference. Both call updateSpecial to rewrite the special field from the handler's current
 * query syllables before writing to sqliteLayer. creatWord queues committed words in
 * wordWaitBeCreated until a call without pinyin flushes them. addWordToFreshFrequency records
 * timed history that refreshWordFrequency later turns into pair updates.
 */
using FenroRa;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;

namespace LorreTia
{
    public class ChineseWordOperater : IWordOperate
    {
        /// <summary>
        /// Static, so the highest frequency observed by update is shared by every instance and
        /// never decreases; -1 means none seen yet.
        /// </summary>
        private static int max = -1;
        /// <summary>
        /// Words committed since the last flush; creatWord joins them into one new word.
        /// </summary>
        private List<WordStructure> wordWaitBeCreated = new List<WordStructure>();
        private PinYinOrBiHuaHandler handler;
        private ChineseWordsSQliteLayer sqliteLayer = new ChineseWordsSQliteLayer(1);
        private List<WordStructure> nowWords;
        private List<IPinyinOrBiHua> pinyins;
        private WordStructure recentWord = null;
        /// <summary>
        /// Committed words with millisecond timestamps, consumed in adjacent pairs by
        /// refreshWordFrequency.
        /// </summary>
        private List<HistoryWord> historyInputString = new List<HistoryWord>();
        public List<WordStructure> NowWords { get => nowWords; set => nowWords = value; }
        public WordStructure RecentWord => recentWord;

        public bool inputFirstWord(CrossIMECoreHandler coreHandler)
        {
            // Returns false without input when there is no candidate list or it is empty.
            if (nowWords != null && nowWords.Count > 0)
            {
                nowWords[0].inputBy(coreHandler);
                return true;
            }
            return false;
        }

        public ChineseWordOperater(PinYinOrBiHuaHandler handler)
        {
            this.handler = handler;
        }

        public void popWordWaitBeCreated()
        {
            if (wordWaitBeCreated.Count > 0)
            {
                wordWaitBeCreated.RemoveAt(wordWaitBeCreated.Count - 1);
            }
        }

        public void ClearWaitBeCreated()
        {
            wordWaitBeCreated.Clear();
        }

        /// <summary>
        /// 异步创建造词
        /// </summary>
        /// <param name="word"></param>
        /// <param name="isHasPinyin"></param> 
        public async Task creatWord(WordStructure word, bool isHasPinyin)
        {

            wordWaitBeCreated.Add(word);
            // While pinyin is still pending the word is only queued, and composition waits for a
            // later call.
            if (isHasPinyin)
            {
                return;
            }
            try
            {
                // A single queued word is not stored as a new word; two or more are joined in
                // commit order, with their displayed text, initials and finals each concatenated
                // separately.
                if (wordWaitBeCreated.Count > 1)
                {
                    StringBuilder tempChinese = new StringBuilder();
                    StringBuilder tempSheng = new StringBuilder();
                    StringBuilder tempYun = new StringBuilder();
                    foreach (var item in wordWaitBeCreated)
                    {
                        tempChinese.Append(item.getWordAfterHide());
                        tempSheng.Append(item.getShengmu());
                        tempYun.Append(item.getYunmu());
                    }
                    var cloudWord = new WordStructure();
                    cloudWord.setInfo(tempChinese.ToString(), tempSheng.ToString(), tempYun.ToString(), 200, "", 0, 2);
                    // Inserted only when the database reports no such word.
                    if (!(await sqliteLayer.isHas(cloudWord)))
                    {
                        insert(cloudWord);
                    }
                }
            }
            finally
            {
                // The queue is cleared whether or not a word was stored or an exception occurred,
                // so the next composition starts empty.
                ClearWaitBeCreated();
            }
        }

        public async Task upToHead(WordStructure word)
        {
            if (nowWords == null || nowWords.Count == 0)
            {
                return;
            }
            int headWordFrequency = nowWords[0].getFrequency();
            int wordFrequency = word.getFrequency();
            // Puts the word one above the current top candidate or one above itself, whichever is
            // higher: head 50 and word 10 give 51; head 50 and word 60 give 61.
            wordFrequency = headWordFrequency > wordFrequency ? headWordFrequency + 1 : wordFrequency + 1;
            word.setFrequency(wordFrequency);
            updateSpecial(word);
            sqliteLayer.updateWordImmediately(word);
        }

        /// <summary>
        /// 删除一个自造词
        /// </summary>
        /// <param name="word"></param>
        public void delete(WordStructure word)
        {
            sqliteLayer.delete(word);
        }

        /// <summary>
        /// 插入一个自造词
        /// </summary>
        /// <param name="word"></param>
        public void insert(WordStructure word)
        {
            sqliteLayer.insert(word);
        }

        public void update(WordStructure wordStructure)
        {
            try
            {
                if (nowWords == null || nowWords.Count==0)
                {
                    return;
                }
                // Works on a clone, so the new frequency is set on the copy sent to the database
                // rather than on the passed object.
                WordStructure temp = wordStructure.clone();
                int MaxFrequency = nowWords[0].getFrequency();
                int frequency = temp.getFrequency();
                max = max > MaxFrequency ? max : MaxFrequency;
                max = max > frequency ? max : frequency;
                // A frequency far below the running maximum jumps halfway up, otherwise it rises
                // by one. Example: max 100 and frequency 10 give 55; max 100 and frequency 97 give
                // 98. Integer division rounds down.
                var updateTemp = max > frequency + 5 ? (max + frequency) / 2 : frequency + 1;
                frequency = updateTemp > frequency ? updateTemp : frequency + 1;
                // Keeps the shared maximum up to date with the new value.
                max = max > frequency ? max : frequency;
                temp.setFrequency(frequency);
                updateSpecial(temp);
                sqliteLayer.update(temp);
            }
            catch (Exception e)
            {
                ErrorReporter.Report(e);
            }
        }

        internal void clearHistoryWord()
        {
            historyInputString.Clear();
        }

        internal void addWordToFreshFrequency(WordStructure word)
        {
            recentWord = word;
            // ToFileTimeUtc counts 100-nanosecond ticks, so dividing by 10000 gives milliseconds.
            historyInputString.Add(new HistoryWord() { Ms = DateTime.Now.ToFileTimeUtc()/10000, Word = word.getWordAfterHide() });
        }

        /// <summary>
        /// Pairs a committed word's displayed text with the time it was recorded.
        /// </summary>
        class HistoryWord
        {
            long ms;
            string word;

            public long Ms { get => ms; set => ms = value; }
            public string Word { get => word; set => word = value; }
        }

        internal void refreshWordFrequency()
        {
           // Runs on a background task inside one transaction on the ProbabilityLib connection.
           Task.Factory.StartNew(() => {
                try
                {
                    LorviVan.ProbabilityLib.getConnetion().BeginTransaction();
                    {
                        for (int i = 0; i < historyInputString.Count - 1; i++)
                        {
                            var word1 = historyInputString[i];
                            var word2 = historyInputString[i + 1];
                            // Only words committed within 3000 ms of each other are counted as a
                            // pair.
                            if (word2.Ms - word1.Ms < 3000)
                            {
                                LorviVan.ProbabilityLib.Refresh(word1.Word, word2.Word);
                            }
                        }
                        if (historyInputString.Count > 0)
                        {
                            // The last word is kept so it can pair with the next word entered
                            // after this refresh.
                            var lastWord = historyInputString[historyInputString.Count - 1];
                            historyInputString.Clear();
                            historyInputString.Add(lastWord);
                        }
                    }
                }
                catch (Exception e)
                {
                    LorviVan.ProbabilityLib.getConnetion().Rollback();
                    ErrorReporter.Report(e);
                }
                finally
                {
                    // Commit is called in finally, so it runs on both the normal and the exception
                    // path.
                    LorviVan.ProbabilityLib.getConnetion().Commit();
                }
            });
        }

        /// <summary>
        /// 更新一个词条的特殊字段，给用户带来流畅的体验效果
        /// </summary>
        /// <param name="word"></param>
        private void updateSpecial(WordStructure word)
        {
            int index = 0;
            StringBuilder sbSheng = new StringBuilder();
            StringBuilder sbYun = new StringBuilder();
            // Takes one query syllable per character of the word and stops early at the first
            // stroke entry.
            foreach (IPinyinOrBiHua item in handler.getPinYinOrBiHuaVectors().getVectorForQuery())
            {
                if (item is BiHua)
                {
                    break;
                }
                if (index == word.getWord().Length)
                {
                    break;
                }
                index++;
                sbSheng.Append(item.getShengMu().store);
                sbYun.Append(item.getYunMu().store);
            }
            // The store values of all initials come first, then those of all finals. If nothing
            // was collected, for example because the first entry is a stroke, the existing special
            // value is kept.
            string tempBiHuaString = sbSheng.Append(sbYun).ToString();
            word.setSpecial(tempBiHuaString.Equals("") ? word.getSpecial() : tempBiHuaString);
        }
    }
}
