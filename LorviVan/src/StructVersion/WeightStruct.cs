/*
 * Holds one probability and its natural log as a value type, and value() returns the log that
 * SLMGraphForStruct uses as an edge weight. Calculate fills a probability that is still zero from
 * the WeightManager link tables. setValue always stores both numbers together.
 */
using System;
using System.Runtime.CompilerServices;

namespace LorviVan.StructVersion
{
    public struct WeightStruct
    {
        private float trueWeight;
        private float calculateWeight;

        #region static
        static double Cinfinitesimal = CalculateWeight(infinitesimal);
        #endregion
        const float infinitesimal = 0f;

        public float TrueWeight {
            get {
                return trueWeight;
            }
        }

        public float value()
        {
            return calculateWeight;
        }

        /// <summary>
        /// The key is ignored, and both fields stay 0 until setValue runs.
        /// </summary>
        public WeightStruct(long key)
        {
            trueWeight = 0;
            calculateWeight = 0;
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private static float CalculateWeight(float weight)
        {
            return (float)Math.Log(weight);
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public void Calculate(long key)
        {
            if (!trueWeight.Equals(0))
                return;//如果有值那就返回
            NextWeightStruct nextWeight;
            // A key with fallback links copies the first nonzero probability of its two fallbacks,
            // or stays 0 if neither has one.
            if (WeightManager.Instance.NextWeightDict.TryGetValue(key, out nextWeight))
            {
                var WeightDict = WeightManager.Instance.WeightDict;
                if (WeightDict.TryGetValue(nextWeight.nextWeight1, out WeightStruct weight1) && !weight1.trueWeight.Equals(0))//如果有一级有值
                {
                    setValue(weight1.trueWeight);
                    return;
                }
                if (WeightDict.TryGetValue(nextWeight.nextWeight2, out WeightStruct weight2) && !weight2.trueWeight.Equals(0))//如果有二级有值
                {
                    setValue(weight2.trueWeight);
                    return;
                }
                setValue(0);
            }
            else if (WeightManager.Instance.BinaryNextWeightDict.TryGetValue(key, out BinaryNextWeightStruct binaryNextWeight))
            {
                var WeightDict = WeightManager.Instance.WeightDict;
                var weight1 = WeightDict[binaryNextWeight.nextWeight1];
                var weight2 = WeightDict[binaryNextWeight.nextWeight2];
                var weight3 = WeightDict[binaryNextWeight.delta];
                // Example: unigram weights 0.01 and 0.02 with a pair weight of 0.3 give 0.0002 ×
                // (e + 0.3) ≈ 0.000604. All three keys must be in WeightDict, or the indexer
                // throws.
                float r = (float)(weight1.TrueWeight * weight2.TrueWeight * (Math.E + weight3.TrueWeight));
                setValue(r);
                return;
            }
            else
            {
                setValue(0);
            }

        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public void setValue(float weight)
        {
            trueWeight = weight;
            // A weight of 0 stores a log of negative infinity, and the same holds for
            // Cinfinitesimal.
            calculateWeight = CalculateWeight(weight);
        }
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public void setValue(double weight)
        {
            setValue((float)weight);
        }
    }
}
