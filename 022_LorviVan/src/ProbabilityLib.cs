using FenroRa;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Threading.Tasks;

namespace LorviVan
{
    /// <summary>
    /// The class-based counterpart of StructVersion.ProbabilityLibForStruct: hands out Weight
    /// objects for unigram and bigram keys, queues the keys it has not read yet, and reads their
    /// probabilities from the hashtable in one batch per 998 keys. Weights read once are kept for
    /// every later graph until ClearKnowWeights.
    /// </summary>
    public class ProbabilityLib
    {
        public const string unknown = "<unknown>";
        /// <summary>
        /// Where no probability is stored, ln(1e-100) is used.
        /// </summary>
        const double infinitesimal = 1e-100;

        static bool isInit = false;

        static BraraNoConnetion conn;

        public static ProbabilityLib Instance { get; private set; }

        static Dictionary<long, Weight> knowWeights = new Dictionary<long, Weight>();
        static object lockObject = new object();

        Dictionary<long, Weight> unknownWeights = new Dictionary<long, Weight>();

        public static BraraNoConnetion getConnetion()
        {
            return conn;
        }

        public static void Init(BraraNoConnetion conn)
        {
            try
            {
                ProbabilityLib.conn = conn;
                Instance = new ProbabilityLib();
                if (!isInit)
                {
                    conn.Execute("CREATE TABLE IF NOT EXISTS hashtable(hashcode integer,probability float); ");
                    conn.Execute("create unique index if not exists hashcodeIndex on hashtable(hashcode);");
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

        public void Clear()
        {
            conn?.reSet(false);
        }

        public static void ClearKnowWeights()
        {
            lock (lockObject)
            {
                knowWeights = new Dictionary<long, Weight>();
            }
        }

        /// <summary>
        /// Counts "w1 w2" as typed in a row: its stored probability moves halfway to 1.
        /// </summary>
        public static void Refresh(string w1, string w2)
        {
            long code = Hash.hashCode(w1, " ", w2);
            conn.Execute(string.Format(CultureInfo.InvariantCulture,
                "insert or replace into hashtable(hashcode,probability) values({0},coalesce((select probability from hashtable where hashcode = {0}),0)/2+0.5);", code));
        }

        private Weight GetWeight(long code, out bool isNew)
        {
            Weight weight;
            isNew = false;
            lock (lockObject)
            {
                if (knowWeights.TryGetValue(code, out weight))
                    return weight;
            }
            if (!unknownWeights.TryGetValue(code, out weight))
            {
                weight = new Weight(code).setValue(infinitesimal);
                unknownWeights.Add(code, weight);
                isNew = true;
            }
            return weight;
        }

        public Weight GetUnigram(IBaseWordInfomation phrase)
        {
            return GetWeight(Hash.hashCode(phrase.Str), out _);
        }

        /// <summary>
        /// Both unigrams times e plus the pair "prev succ"; a pair not stored falls back on
        /// "prev &lt;unknown&gt;", then "&lt;unknown&gt; succ".
        /// </summary>
        public Weight GetBigram(IBaseWordInfomation prev_phrase, IBaseWordInfomation succ_phrase)
        {
            Weight pair = GetWeight(Hash.hashCode(prev_phrase.Str, " ", succ_phrase.Str), out bool isNew);
            if (isNew)
            {
                pair.nextWeight1 = GetWeight(Hash.hashCode(prev_phrase.Str, " ", unknown), out _);
                pair.nextWeight2 = GetWeight(Hash.hashCode(unknown, " ", succ_phrase.Str), out _);
            }
            return new BiWeight(GetUnigram(prev_phrase), GetUnigram(succ_phrase), pair);
        }

        /// <summary>
        /// Reads the queued keys and moves them to the known weights, found or not.
        /// </summary>
        public async Task dealUnknownWeights()
        {
            try
            {
                var codes = unknownWeights.Keys.ToArray();
                for (int start = 0; start < codes.Length; start += 998)
                {
                    var sql = new StringBuilder("select * from hashtable where hashcode in (")
                        .Append(string.Join(",", codes.Skip(start).Take(998)))
                        .Append(");");
                    await Task.Run(() =>
                    {
                        foreach (var row in conn.Query<HashTable>(sql.ToString()))
                        {
                            if (unknownWeights.TryGetValue(row.HashCode, out Weight weight))
                                weight.setValue(row.Probability);
                        }
                    });
                }
                lock (lockObject)
                {
                    foreach (var item in unknownWeights)
                        knowWeights[item.Key] = item.Value;
                }
                unknownWeights = new Dictionary<long, Weight>();
            }
            catch (Exception e)
            {
                ErrorReporter.Report(e);
            }
        }
    }
}
