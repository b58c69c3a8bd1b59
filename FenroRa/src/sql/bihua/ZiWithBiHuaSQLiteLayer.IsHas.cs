using System;
using System.Threading.Tasks;

namespace FenroRa.sql.bihua
{
    public partial class ZiWithBiHuaSQLiteLayer
    {
        /// <summary>
        /// The stroke table is only queried, like the English and associate layers.
        /// </summary>
        public Task<bool> isHas(WordStructure word)
        {
            throw new NotSupportedException();
        }
    }
}
