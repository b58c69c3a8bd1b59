/*
 * Looks up candidate characters and words for a sheng/yun pattern in the zi and ci database
 * tables, caching each result list by the concatenated pattern. A lazily created single instance
 * holds two caches: single-syllable lookups go to zi, longer ones to ci. Setting
 * StaticGetNormalZiMap discards the instance, so the next access builds a new one seeded with that
 * map's character entries. clear halves the word cache once it grows past 10000 entries.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using FenroRa;
using FenroRa.@extension;

namespace LorviVan
{
    public class LexiconLib
    {
        public const string SELECT_FROM_CI_WHERE = "select  * from ci where ";

        public const string SELECT_FROM_ZI_WHERE = "select  * from zi where ";

        private static LexiconLib instance;

        public static LexiconLib Instance
        {
            get 
            {
                if (instance == null)
                {
                    instance = new LexiconLib();
                    // Without a map the character cache starts empty and fills from queries.
                    if (staticGetNormalZiMap != null)
                    {
                        instance.zis = staticGetNormalZiMap.GeMap();
                    }
                }
                return LexiconLib.instance; 
            }
        }
        private static IGetNormalZiMap staticGetNormalZiMap;
        public static IGetNormalZiMap StaticGetNormalZiMap
        {
            set
            {
                staticGetNormalZiMap = value;
                // Dropping the instance also drops both caches.
                instance = null;
            }
        }

        private LexiconLib()
        {

        }

        private Dictionary<string, List<IBaseWordInfomation>> cis = new Dictionary<string, List<IBaseWordInfomation>>();

        private Dictionary<string, List<IBaseWordInfomation>> zis = new Dictionary<string, List<IBaseWordInfomation>>();

        public void clear()
        {
            // The halved dictionary is built outside the lock; only the reference swap is locked.
            if (cis.Count > 10000)
            {
               Dictionary<string, List<IBaseWordInfomation>> dic = cis.removeHalf();
                lock (lockObjectForCi)
                {
                    cis = dic;
                }
            }
        }
        public List<IBaseWordInfomation> getPhrases(string sheng, string yun)
        {
            try
            {
                // Example key: sheng "ab" and yun "cd" give "abcd".
                string key = sheng + yun;
                if (sheng.Length == 1)
                {
                    List<IBaseWordInfomation> value;
                    // Cache reads are not taken under the lock; only writes are.
                    if (zis.TryGetValue(key, out value))
                    {
                        return value;
                    }
                    else
                    {
                        StringBuilder stringBuilder = new StringBuilder(SELECT_FROM_ZI_WHERE);
                        addCondition(sheng, yun, stringBuilder);
                        // Fetches the five most frequent characters; the list is later reversed,
                        // so the highest frequency ends up last.
                        stringBuilder.Append(" order by fre desc limit 5 ;");
                        List<Zi> get = null;
                        try
                        {
                            get = BraraNoConnetionFactory.MainDataBase.Query<Zi>(stringBuilder.ToString());
                        }
                        catch(Exception e)
                        {
                            // A failed query resets the main database and reports the error. It
                            // then falls through to an uncached empty result, so the next call
                            // queries again.
                            BraraNoConnetionFactory.MainDataBase.reSet(false);
                            ErrorReporter.Report(e);
                        }
                        if (get != null)
                        {
                            List<IBaseWordInfomation> list = new List<IBaseWordInfomation>();
                            list.AddRange(get);
                            list.Reverse();
                            lock (lockObjectForZi)
                            {
                                zis[key] = list;
                            }
                            return list;
                        }
                    }
                }
                else
                {
                    List<IBaseWordInfomation> value;
                    if (cis.TryGetValue(key, out value))
                    {
                        return value;
                    }
                    else
                    {
                        StringBuilder stringBuilder = new StringBuilder(SELECT_FROM_CI_WHERE);
                        addCondition(sheng, yun, stringBuilder);
                        List<Ci> get = null;
                        try
                        {
                            get = getCi(stringBuilder, sheng.Length);
                        }
                        catch (Exception e)
                        {
                            BraraNoConnetionFactory.MainDataBase.reSet(false);
                            ErrorReporter.Report(e);
                        }
                        if (get != null)
                        {
                            List<IBaseWordInfomation> list = new List<IBaseWordInfomation>();
                            list.AddRange(get);
                            list.Reverse();
                            lock (lockObjectForCi)
                            {
                                cis[key] = list;
                            }
                            return list;
                        }
                    }
                }
            }
            catch (Exception e)
            {

            }
            // Reached on a failed query or on any exception, which the outer catch swallows
            // silently.
            return new List<IBaseWordInfomation>();
        }

        //按照要求拿到词汇
        private static List<Ci> getCi(StringBuilder stringBuilder, int length)
        {
            // Words of three or more syllables fetch every match unsorted; shorter ones ask the
            // database for the top four.
            stringBuilder.Append(length > 2 ? ";" : " order by fre desc limit 4;");
            List<Ci> get = BraraNoConnetionFactory.MainDataBase.Query<Ci>(stringBuilder.ToString());
            // More than four rows are sorted by Frequency descending and cut to four: 3, 9, 5, 7,
            // 1 becomes 9, 7, 5, 3, which getPhrases then reverses to 3, 5, 7, 9.
            if (get.Count > 4)
            {
                get.Sort(delegate (Ci x, Ci y)
                {
                    return (int)(y.Frequency - x.Frequency);//值越高，拍的越前
                });
                List<Ci> list = new List<Ci>();
                list.AddRange(get.GetRange(0, 4));
                get = list;
            }
            return get;
        }
        private static void addCondition(string sheng, string yun, StringBuilder stringBuilder)
        {
            // A '?' sheng becomes '0' where PYInformation.isInDependenceYun reports the yun at
            // that position as independent, so that position is no longer unknown.
            StringBuilder shengBuilder = new StringBuilder();//对所有的韵母只要是独立韵母则替换声母为0
            for (int i = 0; i < sheng.Length; i++)
            {
                if (sheng[i] == '?' && PYInformation.isInDependenceYun(yun[i]))
                {
                    shengBuilder.Append('0');
                }
                else
                {
                    shengBuilder.Append(sheng[i]);
                }
            }
            sheng = shengBuilder.ToString();
            bool isAllUnKnowSheng = isAllUnknow(sheng);
            bool isAllUnKnowYun = isAllUnknow(yun);
            // Double quotes are doubled so the pattern stays inside the double-quoted SQL literal.
            string sqlSheng = sheng.Replace("\"", "\"\"");
            string sqlYun = yun.Replace("\"", "\"\"");
            if (!isAllUnKnowSheng)
            {
                // A pattern containing '?' uses SQLite GLOB, where ? matches any single character;
                // otherwise plain equality is used.
                stringBuilder.Append(sheng.Contains("?") ? "sheng glob \"" + sqlSheng + "\" " : "sheng = \"" + sqlSheng + "\" ");
            }
            // A field made only of '?' adds no clause: sheng "??", left unchanged by the
            // substitution, with yun "ab" yields only the yun = "ab" clause.
            if (!isAllUnKnowYun && !isAllUnKnowSheng) stringBuilder.Append(" and ");
            if (!isAllUnKnowYun)
                stringBuilder.Append(yun.Contains("?") ? "yun glob  \"" + sqlYun + "\" " : "yun = \"" + sqlYun + "\" ");
        }

        private static string[] AllUnKnow = new string[] { "", "?", "??", "???", "????" };
        //判断str是否是完全未知的
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        private static bool isAllUnknow(string str)
        {
            // Indexes AllUnKnow by length, so strings longer than four characters throw
            // IndexOutOfRangeException; four is the longest span LexiconGraph requests.
            return str.Equals(AllUnKnow[str.Length]);
        }
        /// <summary>
        /// Static locks shared across instances, guarding writes to the zi and ci caches.
        /// </summary>
        private static object lockObjectForZi = new object();
        private static object lockObjectForCi = new object();
    }
}
