/*
 * Collects the hash keys an SLMGraphForStruct needs, looks up their probabilities in the hashtable
 * table and merges them into the shared WeightManager dictionaries. GetUnigram and GetBigram queue
 * each key that is missing from WeightManager.Instance.WeightDict into the per-instance
 * unknownWeights. NextWeightDict and BinaryNextWeightDict record which other keys a weight falls
 * back on or is built from. dealUnknownWeights then queries the queued keys in batches, fills in
 * their probabilities, computes the derived weights and moves new entries into WeightDict. Init
 * must run first, because every query uses the static connection it stores.
 */
using FenroRa;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;

namespace LorviVan.StructVersion
{
    public class ProbabilityLibForStruct
    {
        public const string unknown = "<unknown>";
        const float infinitesimal = 0f;

        static bool isInit = false;

        static ProbabilityLibForStruct instance;

        /// <summary>
        /// Shared by every instance and replaced by each Init call; it is null until Init runs.
        /// </summary>
        static BraraNoConnetion conn;

        public static BraraNoConnetion getConnetion()
        {
            return conn;
        }

        public static void Release()
        {
        }

        /// <summary>
        /// <p>
        /// 点键和线键
        /// </p>
        /// </summary>
        Dictionary<long, WeightStruct> unknownWeights = new Dictionary<long, WeightStruct>();
        static LinkedList<WeightStruct> recentBiWeights = new LinkedList<WeightStruct>();
        static LinkedList<WeightStruct> recentUnWeights = new LinkedList<WeightStruct>();

        public ProbabilityLibForStruct()
        {
        }

        public void Clear()
        {
            conn.reSet(false);
        }


        public static void Init(BraraNoConnetion conn)
        {
            try
            {
                ProbabilityLibForStruct.conn = conn;
                // Table creation runs once per process, while the connection swap and setConfig(1)
                // happen on every call.
                if (!isInit)
                {
                    //创建表
                    conn.Execute("CREATE TABLE IF NOT EXISTS hashtable(hashcode integer,probability float); ");
                    //为code加上唯一约束
                    conn.Execute("create unique index if not exists hashcodeIndex on hashtable(hashcode);");
                    preRead();
                    isInit = true;
                    conn.reSet(false);
                }
                conn.setConfig(1);
            }
            catch (Exception e)
            {
                ErrorReporter.Report(e);
            }
        }

        static void preRead()
        {

        }

        static object lockObject = new object();
        static object lockObject1 = new object();
        public async Task dealUnknownWeights()
        {
            try
            {
                var wa = unknownWeights.ToArray();
                if (wa.Length == 0)
                    return;
                List<string> keysStrs = new List<string>();
                StringBuilder keysStr = new StringBuilder("select * from hashtable where hashcode in (");
                var isFirst = false;
                int l_count = 0;
                //分批
                foreach (var w in wa)
                {
                    if (isFirst)
                        keysStr.Append(",");
                    isFirst = true;
                    keysStr.Append(w.Key);
                    l_count++;
                    // Each batch holds at most 998 keys. Example: 2000 keys close full queries at
                    // counts 998 and 1996, and the tail of 4 is closed after the loop. Resetting
                    // Length keeps only the query prefix for the next batch.
                    if (l_count % 998 == 0)
                    {
                        keysStr.Append(");");
                        isFirst = false;
                        keysStrs.Add(keysStr.ToString());
                        keysStr.Length = "select * from hashtable where hashcode in (".Length;
                    }
                }
                //结尾再弄一次
                if (wa.Length % 998 != 0)
                {
                    // When the key count is an exact multiple of 998, the last batch was already
                    // added inside the loop, so no batch is added twice.
                    keysStr.Append(");");
                    keysStrs.Add(keysStr.ToString());
                }

                await getProbability(keysStrs);

            }
            catch (Exception e)
            {
                ErrorReporter.Report(e);
            }
        }

        private async Task getProbability(List<string> l_sqls)
        {
            try
            {
                Task[] l_tasks = new Task[l_sqls.Count];
                for (int i = 0; i < l_sqls.Count; i++)
                {
                    int temp = i;
                    l_tasks[i] = Task.Factory.StartNew(() =>
                    {
                        var conn = getConnetion();
                        foreach (var v in conn.Query<HashTable>(l_sqls[temp]))
                        {
                            long l_hashCode = v.HashCode;
                            // WeightStruct is a value type, so the updated copy must be written
                            // back into the dictionary. Rows for keys that were not queued are
                            // ignored.
                            if (unknownWeights.TryGetValue(l_hashCode, out WeightStruct weight))
                            {
                                //移动端sqlite数据库中double和float实际上没有区别，所以直接用float
                                weight.setValue((float)v.Probability);
                                unknownWeights[l_hashCode] = weight;
                            }
                        }
                        return;
                    });
                }
                // Runs after every batch query finishes, under lockObject, so two merges that hold
                // that lock do not interleave.
                await Task.WhenAll(l_tasks).ContinueWith((obj) =>
                {
                    lock (lockObject)
                    {
                        foreach (var item in unknownWeights)
                        {
                            // Keys already in WeightDict keep their existing weight. Calculate
                            // fills a key that got no row from its fallback or its component
                            // weights. For a bi key it indexes WeightDict with the unigram and pi
                            // keys, which GetBigram queues before bi.
                            if (!WeightManager.Instance.WeightDict.ContainsKey(item.Key))
                            {
                                var t = item.Value;
                                t.Calculate(item.Key);
                                WeightManager.Instance.WeightDict.Add(item.Key, t);
                            }
                        }
                        unknownWeights = new Dictionary<long, WeightStruct>();
                        // After the merge, the fallback keys that contain <unknown> are dropped
                        // from WeightDict and both link tables are emptied for the next round.
                        foreach (var item in WeightManager.Instance.NextWeightDict.Values)
                        {
                            WeightManager.Instance.WeightDict.Remove(item.nextWeight1);
                            WeightManager.Instance.WeightDict.Remove(item.nextWeight2);
                        }
                        WeightManager.Instance.NextWeightDict = new Dictionary<long, NextWeightStruct>();
                        WeightManager.Instance.BinaryNextWeightDict = new Dictionary<long, BinaryNextWeightStruct>();
                    }
                });

            }
            catch (Exception e)
            {
                ErrorReporter.Report(e);
            }
        }

        public WeightStruct GetWeightInstance(long code)
        {
            WeightStruct wei;
            wei = new WeightStruct(code);
            return wei;
        }

        internal long GetBigram(IBaseWordInfomation prev_phrase, IBaseWordInfomation succ_phrase)
        {
            long pi = Hash.hashCode(prev_phrase.Str, " ", succ_phrase.Str);
            long a, c;
            var WeightDict = WeightManager.Instance.WeightDict;
            // pi joins the two phrases with a space. If pi is new, its fallbacks prev plus
            // <unknown> and <unknown> plus succ are queued too and linked to pi in NextWeightDict.
            if (!WeightDict.ContainsKey(pi)&& !unknownWeights.ContainsKey(pi))
            {
                var l_weight = GetWeightInstance(pi);
                unknownWeights.Add(pi, l_weight);

                var ti = Hash.hashCode(prev_phrase.Str, " ", unknown);
                if (!WeightDict.ContainsKey(ti) && !unknownWeights.ContainsKey(ti))
                {
                    l_weight = GetWeightInstance(ti);
                    unknownWeights.Add(ti, l_weight);
                }
                a = ti;

                long ni = Hash.hashCode(unknown, " ", succ_phrase.Str);
                if (!WeightDict.ContainsKey(ni) && !unknownWeights.ContainsKey(ni))
                {
                    l_weight = GetWeightInstance(ni);
                    unknownWeights.Add(ni, l_weight);
                }
                c = ni;

                WeightManager.Instance.NextWeightDict.Add(pi, new NextWeightStruct { nextWeight1 = a, nextWeight2 = c });
            }
            // a and c switch from fallback keys to the two unigram keys that the bi weight is
            // built from.
            a = GetUnigram(prev_phrase);
            c = GetUnigram(succ_phrase);

            long bi = Hash.hashCode(prev_phrase.Str, "+", succ_phrase.Str);
            // bi uses '+' as its separator, so it differs from pi for the same pair. It is checked
            // only against unknownWeights, so it is queued again each round, and the merge skips
            // it when WeightDict already holds it. The returned bi becomes the edge key.
            if (!unknownWeights.ContainsKey(bi))
            {
                var wei = GetWeightInstance(bi);
                unknownWeights.Add(bi, wei);
                WeightManager.Instance.BinaryNextWeightDict.Add(bi, new BinaryNextWeightStruct { nextWeight1 = a, nextWeight2 = c, delta = pi });
            }
            return bi;
        }

        internal long GetUnigram(IBaseWordInfomation phrase)
        {
            long ui = Hash.hashCode(phrase.Str);
            var WeightDict = WeightManager.Instance.WeightDict;
            // A unigram key is queued only when neither WeightDict nor the pending set already
            // holds it.
            if (!WeightDict.ContainsKey(ui) && !unknownWeights.ContainsKey(ui))
            {
                WeightStruct wei = GetWeightInstance(ui);
                unknownWeights.Add(ui, wei);
            }
            return ui;
        }

    }
}
