/*
 * A Weight built from two weights and a delta; value() computes TrueWeight1 × TrueWeight2 × (e +
 * delta) once, caches it and drops the three references.
 */
using System;

namespace LorviVan
{
    public class BiWeight : Weight
    {
        private Weight delta;

        public BiWeight(Weight w1, Weight w2, Weight delta)
        {
            this.nextWeight1 = w1;
            this.nextWeight2 = w2;
            this.delta = delta;
        }
        public override double value()
        {
            // delta doubles as the not-yet-computed flag; later calls return the cached
            // calculateWeight.
            if (delta != null)
            {
                trueWeight = (float)(nextWeight1.TrueWeight * nextWeight2.TrueWeight*(Math.E+delta.TrueWeight));
                calculateWeight = (float)CalculateWeight(trueWeight);
                nextWeight1 = null;
                nextWeight2 = null;
                delta = null;
            }
            return calculateWeight;
        }
        /// <summary>
        /// Ignores the argument and returns this unchanged.
        /// </summary>
        public override Weight setValue(double weight)
        {
            return this;
        }
    }
}
