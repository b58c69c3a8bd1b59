/*
 * A reference-type weight that can defer to up to two linked fallback weights. Reading TrueWeight
 * or value() on an unset weight pulls a nonzero probability from the first link that has one. That
 * copy also clears both links. setValue ignores zero, so the links stay in place for a later try.
 */
using System;
using System.Runtime.CompilerServices;

namespace LorviVan
{
    public class Weight
    {
        const double infinitesimal = 1e-100;
        protected float trueWeight = 0f;
        /// <summary>
        /// Stays 0 until a nonzero setValue, so value() on a weight with no links and no value
        /// returns 0.
        /// </summary>
        protected float calculateWeight;
        public Weight()
        {
        }
        public Weight(long code)
        {
        }

        public double TrueWeight {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get {
                if (!trueWeight.Equals(0))
                    return trueWeight;
                else
                {
                    if (nextWeight1 != null || nextWeight2 != null)
                    {
                        // Only the first non-null link is consulted, and its TrueWeight recurses
                        // down that link's own chain. If the result is 0, setValue ignores it and
                        // the links stay.
                        if (nextWeight1 != null)
                        {
                            setValue(nextWeight1.TrueWeight);
                        }
                        else if (nextWeight2 != null)
                        {
                            setValue(nextWeight2.TrueWeight);
                        }
                        // This runs only when no fallback value was copied. It clears the links,
                        // and 1e-100 narrows to 0 as a float, so trueWeight stays 0.
                        if (nextWeight1 != null || nextWeight2 != null)
                            setValue(infinitesimal);
                    }

                    return trueWeight;
                }

            }
        }
        #region 保存下级引用
        /// <summary>
        /// 下级
        /// </summary>
        public Weight nextWeight1 = null;
        /// <summary>
        /// 下级
        /// </summary>
        public Weight nextWeight2 = null;

        #endregion
        #region static
        static double Cinfinitesimal = CalculateWeight(infinitesimal);
        #endregion

        #region 方法
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public virtual double value()
        {
            if (nextWeight1 != null || nextWeight2 != null)
            {
                if (nextWeight1 != null)
                {
                    // A nonzero copy from nextWeight1 makes setValue clear both links, so
                    // nextWeight2 is read only when the first link is null or zero. Example:
                    // nextWeight1 at 0.2 makes this return ln 0.2 ≈ -1.609.
                    if (!nextWeight1.TrueWeight.Equals(0))
                    {
                        setValue(nextWeight1.TrueWeight);
                    }
                }
                if (nextWeight2 != null)
                {
                    if (!nextWeight2.TrueWeight.Equals(0))
                    {
                        setValue(nextWeight2.TrueWeight);
                    }
                }
                // Runs only when no fallback value was copied. The log weight then ends near
                // -230.26.
                if (nextWeight1 != null || nextWeight2 != null)
                    setValue(infinitesimal);
            }
            return calculateWeight;
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public virtual Weight setValue(double weight)
        {
            // Zero is ignored, so an unresolved weight keeps its links, while any other value
            // replaces them.
            if (weight.Equals(0))
                return this;
            nextWeight1 = null;
            nextWeight2 = null;
            trueWeight = (float)weight;
            calculateWeight = (float)CalculateWeight(weight);
            return this;
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        protected static double CalculateWeight(double weight)
        {
            return Math.Log(weight);
        }
        #endregion
    }
}
