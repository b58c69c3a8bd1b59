/*
 * Queues words whose special text or frequency changed, and later writes each one back to the zi
 * or ci table of the connection it came from. Add stores the result of clone() instead of the
 * caller's object. Commit runs updateWord on each queued word in order and then empties the queue.
 * Because updateWord catches and reports errors from the SQL call, a failing row does not stop the
 * rest. updateWordImmediately skips the queue and writes one word at once.
 */
using System;
using System.Collections.Generic;

namespace LorreTia
{
	public class ChineseWordUpdater
	{
        List<FenroRa.WordStructure> waitToUpdata = new List<FenroRa.WordStructure>();

        public bool IsEmpty
        {
            get
            {
                return waitToUpdata.Count == 0;
            }
        }

        public void Add(FenroRa.WordStructure word)
        {
            waitToUpdata.Add(word.clone());
        }

        public void Commit()
        {
            waitToUpdata.ForEach(updateWord);
            waitToUpdata.Clear();
        }

		/// <summary>
		/// The update runs on the connection the word was read from. It does nothing when that
		/// source is not a BraraNoConnetion.
		/// </summary>
		public void updateWord(FenroRa.WordStructure word)
		{
			String tableName;
			FenroRa.IBaseWordInfomation temp;

			// drawInfo fills both out values before the try, so an exception from it is not caught
			// here.
			drawInfo(word, out tableName, out temp);
			try
			{
				(word.SelfSource as FenroRa.BraraNoConnetion)?.Execute(string.Format("update {0} set spe = \"{1}\",fre = {2} where (sheng = \"{3}\" and yun = \"{4}\"  and str =\"{5}\")", tableName, escapeSql(temp.Special), temp.Frequency, escapeSql(temp.Sheng), escapeSql(temp.Yun), escapeSql(temp.Str)));
				DEBUG(string.Format("update success : {0}", temp));
			}
			catch (System.Exception e)
			{
				DEBUG(string.Format("update fail : {0}", temp));
				FenroRa.ErrorReporter.Report(e);
			}

		}

		private void drawInfo(FenroRa.WordStructure word, out string tableName, out FenroRa.IBaseWordInfomation temp)
		{
			// Word length picks the table: a single character maps through Zi to "zi", anything
			// longer maps through Ci to "ci".
			if (word.getWord().Length == 1)
			{
				temp = (FenroRa.IBaseWordInfomation)new FenroRa.Zi().fromWordStructure(word);
				tableName = "zi";
			}
			else
			{
				temp = (FenroRa.IBaseWordInfomation)new FenroRa.Ci().fromWordStructure(word);
				tableName = "ci";
			}
		}

        private static string escapeSql(object value)
        {
            // Doubling each double quote keeps the value inside the double-quoted SQL literal: a"b
            // becomes a""b.
            return Convert.ToString(value).Replace("\"", "\"\"");
        }

        private static void DEBUG(object content)
        {
           
        }

        internal void updateWordImmediately(FenroRa.WordStructure word)
        {
            updateWord(word);
        }
    }
}
