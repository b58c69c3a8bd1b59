/*
 * Runs the SQL produced by a commander against every connection the factory lists and collects the
 * rows as WordStructure items. getAllWords uses a limit of 200 and getSomeWordsAsync a limit of
 * 10. The commands run in order until the collected count passes the limit.
 */
using FenroRa;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace LorreTia
{
    /// <summary>
    /// 工厂方法
    /// 模式方法
    /// 
    /// 面向对象模块化存储器
    /// </summary>
    public class ChineseAssociateWordsSQLiteLayer : IWordsProvider
    {
        public ChineseAssociateWordsSQLiteLayer()
        {
        }

        /// <summary>
        /// 辅助基于整体SQL展开查询的模式方法
        /// </summary>
        /// <param name="commander">SQL命令</param>
        /// <returns>返回查询到的，位于索引处的单词</returns>
        public async Task<List<WordStructure>> getAllWords(SQLCommanderBase commander = null, Action<List<WordStructure>> action = null)
        {
            return await search(commander, 200);
        }

        public async Task<List<WordStructure>> getSomeWordsAsync(SQLCommanderBase commander)
        {
            return await search(commander, 10);
        }


        /// <summary>
        /// 正儿八经的查询，只针对SQL进行执行
        /// </summary>
        /// <param name="commander"></param>
        /// <returns></returns>
        private static async Task<List<WordStructure>> search(SQLCommanderBase commander, int limit)
        {
            List<WordStructure> list = new List<WordStructure>();

            // Any exception is swallowed, including the one a null commander causes, and the rows
            // collected so far are returned, which can be an empty list.
            try
            {
                foreach (var item in commander.getCommandList())
                {
                    var action = commander.generateSQLCommond(item, limit);
                    foreach (BraraNoConnetion sqlite in BraraNoConnetionFactory.Factorys)
                    {
                        IEnumerable<WordStructure> items = sqlite.Query<AssociateCi>(action).Select(q => q.ToWordStructure());
                        list.AddRange(items);
                    }

                    // The count is checked only after all connections have run the current
                    // command, so the returned list can hold more than limit; if it never passes
                    // limit, every command runs.
                    if (list.Count > limit)
                        return list;
                }


            }
            catch (Exception)
            {
            }

            return list;
        }

        public Task<bool> isHas(WordStructure word)
        {
            throw new NotSupportedException();
        }
    }
}
