/*
 * Runs each SQL statement the commander supplies, in order, against the connection. It converts
 * every row to a WordStructure and keeps only words whose text is not already in the list. The
 * limit is checked only between statements, so rows from one statement are never trimmed. A null
 * connection yields an empty list. Any exception is reported, and the words gathered so far are
 * returned.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using FenroRa.sql;
using FenroRa;

namespace FenroRa.sql
{
    public class SQLiteLayerMethod
    {
        public SQLiteLayerMethod()
        {
        }

        public static async Task<List<WordStructure>> search<T>(BraraNoConnetion suihanConn, SQLCommanderBase commander, int limit) where T : IWordStructureExchangeble, new()
        {
            List<WordStructure> list = new List<WordStructure>();

            if (suihanConn == null)
            {
                return list;
            }

            try
            {
                foreach (string sql in commander.getCommandList())
                {
                    string sqlExpr = commander.generateSQLCommond(sql, limit);
                    foreach (T instance in suihanConn.Query<T>(sqlExpr))
                    {
                        WordStructure word = instance.ToWordStructure();
                        // Rows with a null word are dropped, and duplicates are found by a linear
                        // scan comparing Word text.
                        if (word != null && word.Word != null && !list.Exists(obj => obj.Word.Equals(word.Word)))
                        {
                            list.Add(word);
                        }
                    }

                    if (list.Count >= limit)
                    {
                        break;
                    }
                }
            }
            catch (Exception e)
            {
                ErrorReporter.Report(e);
            }

            return list;
        }
    }
}
