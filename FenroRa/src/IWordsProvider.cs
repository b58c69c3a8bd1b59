/*
 * Reads words as lists of WordStructure, filtered by an SQLCommanderBase, and checks whether a
 * given word exists.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace FenroRa {
    public interface IWordsProvider
    {
        Task<List<WordStructure>> getSomeWordsAsync(SQLCommanderBase commander);

        /// <summary>
        /// Both parameters are optional and default to null.
        /// </summary>
        Task<List<WordStructure>> getAllWords(SQLCommanderBase commander = null, Action<List<WordStructure>> action = null);

        Task<bool> isHas(WordStructure word);
    }
}
