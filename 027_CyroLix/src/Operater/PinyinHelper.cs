using System.Collections.Generic;
using System.Linq;
using FenroRa.sql.bihua;

namespace CyroLix.Operater
{
    /// <summary>
    /// The pinyin of Chinese text, character by character, from the stroke dictionary's zi table
    /// (a character with several readings takes its most frequent one); a character the table does
    /// not hold is kept as it is.
    /// </summary>
    public static class PinyinHelper
    {
        static Dictionary<string, string> readings;

        public static string GetPinyin(string text, string separator)
        {
            if (readings == null)
            {
                var table = new Dictionary<string, string>();
                // Ascending frequency, so the most frequent reading is written last and kept.
                foreach (var zi in ZiWithBiHuaSQLiteLayer.Database.Query<ZiWithBiHua>("select * from zi order by fre;"))
                {
                    table[zi.Str] = zi.Pinyin;
                }
                readings = table;
            }
            return string.Join(separator, text.Select(c => readings.TryGetValue(c.ToString(), out var pinyin) ? pinyin : c.ToString()));
        }
    }
}
