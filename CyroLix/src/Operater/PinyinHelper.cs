using System.Collections.Generic;
using System.Linq;
using FenroRa;
using FenroRa.sql.bihua;

namespace CyroLix.Operater
{
    /// <summary>
    /// The pinyin of Chinese text, character by character, from the zi tables of the stroke
    /// dictionary and the main dictionary (a character with several readings takes its most
    /// frequent one); a character neither table holds is kept as it is.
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
                // The main dictionary's readings, those the keyboard types, come after and are kept.
                foreach (var zi in BraraNoConnetionFactory.MainDataBase.Query<Zi>("select * from zi order by fre;"))
                {
                    if (PYInformation.reversal(zi.Sheng, zi.Yun) is string pinyin)
                        table[zi.Str] = pinyin;
                }
                readings = table;
            }
            return string.Join(separator, text.Select(c => readings.TryGetValue(c.ToString(), out var pinyin) ? pinyin : c.ToString()));
        }
    }
}
