/*
 * Read-only provider over the English database. Both queries go through SQLiteLayerMethod.search
 * with the caller's commander, passing 256 for getAllWords and 12 for getSomeWordsAsync. Each
 * write or lookup method throws NotSupportedException.
 */
using System.Collections.Generic;
using System.Threading.Tasks;


using System;

namespace FenroRa {
    public class EnglishSQLiteLayer : IWordsProvider, IWordOperate
    {
        public void delete(WordStructure word)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// action is ignored; only the commander shapes the query.
        /// </summary>
        public async Task<List<WordStructure>> getAllWords(SQLCommanderBase commander = null, System.Action<List<WordStructure>> action = null)
        {

            return await sql.SQLiteLayerMethod.search<English>(BraraNoConnetionFactory.EnglishDataBase, commander, 256);

        }

        public  async Task<List<WordStructure>> getSomeWordsAsync(SQLCommanderBase commander)
        {
            return await sql.SQLiteLayerMethod.search<English>(BraraNoConnetionFactory.EnglishDataBase, commander, 12);
        }



        public void insert(WordStructure word)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// The method isn't async, so it throws at the call instead of returning a faulted task.
        /// </summary>
        public Task<bool> isHas(WordStructure word)
        {
            throw new NotSupportedException();
        }

        public void update(WordStructure word)
        {
            throw new NotSupportedException();
        }
    }
}
