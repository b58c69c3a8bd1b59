/*
 * Generic data layer for the content tables, with the table name taken once from a new T. Reads
 * walk every registered connection and merge the rows. Inserts and updates go to MainDataBase,
 * while the delete methods go through BraraNoConnetionFactory.Execute. Each write method bumps the
 * CONTENT_CHANGE_COUNT counter in AppSet. Entries whose text contains "=>" are treated as
 * class=>content, and getContentsGroupByClass splits them into groups.
 */
using System;

using System.Collections.Generic;
using SQLite;
using FenroRa.sql;
using System.Threading.Tasks;
using System.Text;
using System.Linq;
using System.Text.RegularExpressions;

namespace FenroRa
{

    public class ContentSQLiteLayer<T> : ISQLLayer, IWordsProvider, IWordOperate, IContentOperate
            where T : IWordStructureExchangeble, IContentInfomarion, new()
    {




        private string tableName;

        public ContentSQLiteLayer()
        {
            // Requires T's parameterless constructor. The name is cached so that queries don't
            // build a new T each time.
            tableName = new T().TableName;
        }






        public async Task<List<IContentWithClass>> getContentsGroupByClass()
        {

            // The group key is the text before the first "=>". Text without "=>" goes under the
            // fixed 未分类 label. Example: "greet=>hi" is keyed "greet".
            var group = ((List<WordStructure>)(await getAllWords())).GroupBy(i =>
                {
                    var r = Regex.Split(i.Word, "=>");

                    if (r.Length == 1)
                    {
                        return "未分类";
                    }

                    return r[0];
                });
            List<IContentWithClass> result = new List<IContentWithClass>();
            foreach (var item in group)
            {
                foreach (var j in item)
                {
                    // Strips the key by concatenating the remaining pieces without the separator.
                    // Example: "a=>b=>c" ends up as "bc" under the key "a".
                    var r = Regex.Split(j.Word, "=>");
                    if (r.Length > 1)
                    {
                        StringBuilder builder = new StringBuilder();
                        for (int i = 1; i < r.Length; i++)
                        {
                            builder.Append(r[i]);
                        }

                        // Rewrites the structure's word in place, so the group lists hold only the
                        // content part.
                        j.setWord(builder.ToString());
                    }
                }
                result.Add(new ContentWithClassImp(item.Key, item.ToList()));
            }

            return result;
        }



        public void delete(string text)
        {
            // Deletes every row whose text equals text exactly; single quotes are doubled first.
            BraraNoConnetionFactory.Execute(i => i.Execute("delete from " + tableName + " where string ='" + SqlText.Escape(text) + "'"));
            AppSet.Instance.plusOne("CONTENT_CHANGE_COUNT");

        }
        public void delete(WordStructure word)
        {


            // word must be a ContentStructure; otherwise temp is null and reading temp.Id throws.
            var temp = word as ContentStructure;

            BraraNoConnetionFactory.Execute(i => i.Execute(string.Format("delete from {0} where id = {1}", tableName, temp.Id)));

            AppSet.Instance.plusOne("CONTENT_CHANGE_COUNT");


        }

        /// <summary>
        /// commander and action are ignored. Connections are read from the last in Factorys to the
        /// first, so the result is grouped per connection and sorted by fre only within each group.
        /// The method has no await, so it completes synchronously.
        /// </summary>
        public async Task<List<WordStructure>> getAllWords(SQLCommanderBase commander = null, Action<List<WordStructure>> action = null)
        {

            List<WordStructure> all = new List<WordStructure>();

            BraraNoConnetion temp = null;



            for (int i = BraraNoConnetionFactory.Factorys.Count - 1; i >= 0; i--)
            {
                try
                {
                    BraraNoConnetion conn = BraraNoConnetionFactory.Factorys[i];

                    // Skips a connection that is the same object as the last one read
                    // successfully. This keeps a connection listed twice in a row from being read
                    // twice.
                    if (conn == temp)
                    {
                        continue;
                    }


                    foreach (var item in conn.Query<T>("select * from " + tableName + " order by fre desc;"))
                    {
                        all.Add(item.ToWordStructure());
                    }

                    temp = conn;

                }
                catch (Exception e)
                {
                    // A failing connection is reported and skipped; any rows already added from it
                    // stay in the result.
                    ErrorReporter.Report(e);
                }
            }




            return all;
        }

        /// <summary>
        /// The commander is not used; every row from every connection is returned.
        /// </summary>
        public async Task<List<WordStructure>> getSomeWordsAsync(SQLCommanderBase commander)
        {
            return await getAllWords();
        }

        /// <summary>
        /// async void: callers can't await this or see its exceptions; errors are reported inside
        /// the overload.
        /// </summary>
        public async void insert(String content)
        {
            insert(content, BraraNoConnetionFactory.MainDataBase);
        }
        public async void insert(String content, BraraNoConnetion conn)
        {
            try
            {
                T word = new T();
                word.Str = content;
                // Duplicate text is skipped silently. The check always queries MainDataBase, even
                // when conn is a different connection.
                if (await isHas(word.ToWordStructure()))
                {
                    return;
                }

                // id and fre are each set one above the current maximum, so the new entry sorts
                // first by frequency. Example: max id 7 and max fre 30 give id 8 and fre 31.
                word.Id = conn.FindInt("select max(id) as Value from " + tableName) + 1;
                word.Fre = conn.FindInt("select max(fre) as Value from " + tableName) + 1;

                insert(word, conn);
            }
            catch (Exception e)
            {
                ErrorReporter.Report(e);
            }
        }

        private void insert(T word, BraraNoConnetion conn)
        {

            // Unlike Content.getInsertSql, the columns here are listed as id,string,fre. The
            // values are matched to columns by name, not position.
            conn.Execute("insert into " + word.TableName + "(id,string,fre)values(" + word.Id.ToString() + ",'" + SqlText.Escape(word.Str) + "'," + word.Fre.ToString() + ")");

            AppSet.Instance.plusOne("CONTENT_CHANGE_COUNT");
        }



        public void insert(WordStructure word)
        {
            try
            {

                // fromWordStructure returns object, hence the cast back to T.
                var c = (T)new T().fromWordStructure(word);

                insert(c, BraraNoConnetionFactory.MainDataBase);
            }
            catch (Exception e)
            {
                ErrorReporter.Report(e);
            }


        }

        /// <summary>
        /// Matches the text exactly, and only in MainDataBase.
        /// </summary>
        public async Task<bool> isHas(WordStructure word)
        {
            return (await BraraNoConnetionFactory.MainDataBase.FindWithQuery<T>("select * from " + tableName + " where string = '" + SqlText.Escape(word.getWord()) + "' limit 1;")) != null;
        }
        public void update(WordStructure word)
        {
            try
            {
                var temp = word as ContentStructure;

                // Only fre changes. The row is found by Id, so the structure must carry the Id
                // that was read from the table.
                BraraNoConnetionFactory.MainDataBase.Execute(string.Format("update {0} set fre = {1} where id = {2}", tableName, temp.getFrequency(), temp.Id));

                AppSet.Instance.plusOne("CONTENT_CHANGE_COUNT");
            }
            catch (Exception e)
            {
                ErrorReporter.Report(e);

            }



        }
    }
}
