/*
 * Serves stroke-based character lookups from the shared static Database through
 * SQLiteLayerMethod.search, with a limit of 256 for getAllWords and 12 for getSomeWordsAsync.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using SQLite;
using FenroRa.sql;

namespace FenroRa.sql.bihua
{
    public partial class ZiWithBiHuaSQLiteLayer : IWordsProvider
    {
        public static BraraNoConnetion Database { set; get; }
        public ZiWithBiHuaSQLiteLayer()
        {
        }

        public Task<List<WordStructure>> getAllWords(SQLCommanderBase commander = null, Action<List<WordStructure>> action = null)
        {

            // 用于快速读取汉字，默认只需要256个字
            var normal = SQLiteLayerMethod.search<ZiWithBiHua>(Database, commander, 256);

            // reSet runs right after search is called; because search contains no await, its query
            // work has already finished by then.
            Database.reSet(false);
            return normal;
        }

        public Task<List<WordStructure>> getSomeWordsAsync(SQLCommanderBase commander)
        {
            var normal = SQLiteLayerMethod.search<ZiWithBiHua>(Database, commander, 12);

            Database.reSet(false);
            return normal;
        }
    }
}
