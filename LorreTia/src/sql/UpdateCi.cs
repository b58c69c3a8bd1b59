/*
 * Applies data changes to the zi and ci tables of a SQLite database through static methods.
 * insertZi splits a pinyin spelling with PYTransformer.transformToPY and inserts one zi row with
 * its sheng and yun codes, a frequency of 100 and an empty special string. Spellings the
 * transformer returns null for are skipped, and deleteCi removes ci rows by exact text.
 * UpdateForVersion17 adds a single character. UpdateForVersion12 adds a list of characters with
 * readings, removes one phrase, adds five more characters and then removes duplicate zi rows.
 */
using SQLite;
using FenroRa;
using System.Linq;
using Xamarin.Essentials;

namespace LorreTia.sql
{
    public class UpdateCi
    {
        private static void deleteCi(SQLiteConnection conn, string ci)
        {
            // The phrase is bound as a parameter to the '?' placeholder, so its text is not
            // spliced into the SQL string.
            conn.Execute("delete from ci where str=?;", ci);
        }

        private static void insertZi(SQLiteConnection conn, string zi, string pinyin)
        {
            // The result is read as sheng at index 0 and yun at index 1. Null means the spelling
            // could not be split; that is logged and the character is left out.
            UnitStructure[] us = PYTransformer.transformToPY(pinyin);
            if (us == null)
            {
                SHDebug.Instance.write("there is no pinyin:" + pinyin);
                return;
            }
            Zi z = new Zi()
            {
                Str = zi,
                Sheng = us[0].store.ToString(),
                Yun = us[1].store.ToString(),
                Frequency = 100,
                Special = ""
            };
            conn.Insert(z);
        }

        public static void UpdateForVersion17(SQLiteConnection conn)
        {
            insertZi(conn, "嬛", "huan");
        }

        public static void UpdateForVersion12(SQLiteConnection conn)
        {
            // Each entry pairs a character with one reading. A character listed more than once
            // with different readings gets one zi row per reading.
            string[][] chars = new string[][]{
            new string[]{"兀","wu"},
            new string[]{"亽","ji"},
            new string[]{"⺌","huo"},
            new string[]{"\uE816","zuo"},
            new string[]{"\uE817","ren"},
            new string[]{"\uE81E","yu"},
            new string[]{"⺁","chang"},
            new string[]{"⺋","fan"},
            new string[]{"⺋","jie"},
            new string[]{"\uE818","gun"},
            new string[]{"⺄","yi"},
            new string[]{"\uE82B","qing"},
            new string[]{"⺧","jian"},
            new string[]{"\uE826","shou"},
            new string[]{"\uE826","kan"},
            new string[]{"⺳","wang"},
            new string[]{"乥","hu"},
            new string[]{"⺗","xin"},
            new string[]{"\uE82C","gong"},
            new string[]{"\uE831","chun"},
            new string[]{"⺪","shu"},
            new string[]{"⺻","nie"},
            new string[]{"\uE832","chang"},
            new string[]{"⺷","yang"},
            new string[]{"礼","li"},
            new string[]{"岃","ren"},
            new string[]{"䜣","xin"},
            new string[]{"⺮","zhu"},
            new string[]{"\uE83B","zai"},
            new string[]{"⺶","yang"},
            new string[]{"﨤","ji"},
            new string[]{"⻊","zu"},
            new string[]{"㑇","zhou"},
            new string[]{"㑇","zhu"},
            new string[]{"䌷","chou"},
            new string[]{"怾","zhi"},
            new string[]{"㭎","gang"},
            new string[]{"㧟","kuai"},
            new string[]{"罖","wang"},
            new string[]{"㤘","zhou"},
            new string[]{"䏝","zhuan"},
            new string[]{"㳠","ta"},
            new string[]{"䴓","shi"},
            new string[]{"䶮","yan"},
            new string[]{"㖞","wai"},
            new string[]{"﨏","yu"},
            new string[]{"﨣","jiu"},
            new string[]{"䴕","lie"},
            new string[]{"﨩","dao"},
            new string[]{"﨓","fu"},
            new string[]{"䞍","qing"},
            new string[]{"㑳","zhou"},
            new string[]{"嗰","ge"},
            new string[]{"覅","fiao"},
            new string[]{"㱮","hui"},
            new string[]{"䴖","jing"},
            new string[]{"裏","li"},
            new string[]{"䲟","yin"},
            new string[]{"㥮","zhou"},
            new string[]{"﨔","ju"},
            new string[]{"䙌","kui"},
            new string[]{"䴗","ju"},
            new string[]{"䁖","lou"},
            new string[]{"䦟","chuai"},
            new string[]{"䴘","ti"},
            new string[]{"﨧","xiao"},
            new string[]{"﨟","ge"},
            new string[]{"膶","run"},
            new string[]{"螦","sao"},
            new string[]{"﨨","xin"},
            new string[]{"䦃","zhuo"},
            new string[]{"䦅","shan"},
            new string[]{"䲠","chun"},
            new string[]{"㘎","han"},
            new string[]{"䙡","kui"},
            new string[]{"䲡","qiu"},
            new string[]{"䴙","pi"},
            new string[]{"䲢","teng"},
            new string[]{"䥇","shan"},
            new string[]{"䜩","yan"},
            new string[]{"䲣","yu"},
            new string[]{"\uE864","luan"},
            new string[]{"黁","nun"},
            new string[]{"䎱","ba"},
            new string[]{"㩳","song"},
            new string[]{"㘚","han"},
            new string[]{"囕","lan"},
            new string[]{"䦆","jue"},
            new string[]{"蘒","qiu"},
            new string[]{"霙","ying"}
            };
            foreach (var data in chars)
            {
                // Rows are inserted one by one in list order, and an entry whose spelling cannot
                // be split is skipped without stopping the rest.
                insertZi(conn, data[0], data[1]);
            }
            // Removes every ci row whose str equals this exact phrase.
            deleteCi(conn, "西藏独立");
            insertZi(conn, "歘", "chua");
            insertZi(conn, "啫", "zhe");
            insertZi(conn, "扥", "den");
            insertZi(conn, "扽", "den");
            insertZi(conn, "鵟", "kuang");
            // Keeps only the row with the smallest rowid for each (str, sheng, yun) triple.
            // Example: if a character and reading were already present before this update, the
            // newer duplicate row is deleted. The same character under two different readings
            // keeps both rows.
            conn.Execute("delete  from zi where rowid not in (select min(rowid) from zi group by str,sheng ,yun);");
        }
    }
}
