/*
 * Moves legacy SQLite content rows into a text store once per table. It reads every row through
 * ContentSQLiteLayer<T>, keeps the words that contain =>, and writes them to the store as
 * newline-separated text. It then sets a settings flag named after the table, so later calls
 * return at once with nothing to add.
 */
using SQLite;
using FenroRa.content.entity;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;

namespace FenroRa.content
{
    public class ContentHistoryMigrater<T> where T : IWordStructureExchangeble, IContentInfomarion, new()
    {
        IContentStore contentStore;

        public ContentHistoryMigrater(IContentStore contentStore)
        {
            this.contentStore = contentStore;
        }

        public async Task<String[]> migrate()
        {
            // The new instance is used only to read TableName; for example, a table named X gives
            // the flag key X_MigrateSignal.
            string tableNameMigrateSignal = new T().TableName + "_MigrateSignal";
            if (AppSet.Instance.getBoolean(tableNameMigrateSignal)) return Array.Empty<string>();

            ContentSQLiteLayer<T> content = new ContentSQLiteLayer<T>();
            List<WordStructure> words = await content.getAllWords(null, null);
            List<String> returnStr = new List<string>();
            // A word is kept only if splitting on => gives at least two parts, so 'a=>b' is kept
            // and 'ab' is dropped.
            words.ForEach(s => { if (Regex.Split(s.Word, "=>").Length > 1) returnStr.Add(s.Word); });

            StringBuilder str = new StringBuilder();
            returnStr.ForEach(s => str.AppendLine(s));
            contentStore.saveContent(str.ToString());
            AppSet.Instance.save(tableNameMigrateSignal, true);
            // Lines are returned only when the flag reads back false after being saved; otherwise
            // the caller gets an empty array and relies on the text already written to the store.
            if (!AppSet.Instance.getBoolean(tableNameMigrateSignal)) return returnStr.ToArray();
            return Array.Empty<string>();
        }
    }
}
