using FenroRa;
using LorviVan.StructVersion;
using System.Collections.Generic;

namespace LorviVan
{
    /// <summary>
    /// The probability library that the class-based model and the engine name: the struct
    /// version's, whose keys SLMGraph gets wrapped as Weight objects that read their value once
    /// dealUnknownWeights has filled WeightManager.
    /// </summary>
    public class ProbabilityLib : ProbabilityLibForStruct
    {
        public static ProbabilityLib Instance { get; private set; }

        public static new void Init(BraraNoConnetion conn)
        {
            ProbabilityLibForStruct.Init(conn);
            Instance = new ProbabilityLib();
        }

        /// <summary>
        /// Forgets the weights read so far; the next graph reads them again.
        /// </summary>
        public static void ClearKnowWeights()
        {
            WeightManager.Instance.WeightDict = new Dictionary<long, WeightStruct>();
        }

        /// <summary>
        /// Counts "w1 w2" as typed in a row: its stored value grows by one.
        /// </summary>
        public static void Refresh(string w1, string w2)
        {
            getConnetion().Execute("insert or replace into hashtable(hashcode,probability) values(?1,coalesce((select probability from hashtable where hashcode = ?1),0)+1);",
                Hash.hashCode(w1, " ", w2));
        }

        public new Weight GetBigram(IBaseWordInfomation prev_phrase, IBaseWordInfomation succ_phrase)
        {
            return new KeyWeight(base.GetBigram(prev_phrase, succ_phrase));
        }

        public new Weight GetUnigram(IBaseWordInfomation phrase)
        {
            return new KeyWeight(base.GetUnigram(phrase));
        }

        class KeyWeight : Weight
        {
            long key;

            public KeyWeight(long key)
            {
                this.key = key;
            }

            public override double value()
            {
                return WeightManager.Instance.WeightDict[key].value();
            }
        }
    }
}
