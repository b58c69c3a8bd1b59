using System;
using System.Text;
using FenroRa;

namespace LorreTia
{
    /// <summary>
    /// One sequence of sheng or yun store codes as the queries use it: a unit not typed yet
    /// (an empty initial or final) is kept as '?', the wildcard of glob.
    /// </summary>
    public struct InfoUnit : ICloneable
    {
        private StringBuilder info;

        public static InfoUnit GetInstance()
        {
            return new InfoUnit { info = new StringBuilder() };
        }

        /// <summary>
        /// Returns the unit's own store code, which the feature code (spe) is made of.
        /// </summary>
        public char appandInfo(UnitStructure unit)
        {
            info.Append(unit.store == PYInformation.empty.store || unit.store == UnitStructure.Null.store ? '?' : unit.store);
            return unit.store;
        }

        public void clear()
        {
            info.Clear();
        }

        public bool isAllUnknow()
        {
            for (int i = 0; i < info.Length; i++)
            {
                if (info[i] != '?')
                {
                    return false;
                }
            }
            return true;
        }

        public bool isUnknowInside()
        {
            return isHaveUnknewBeforeIndex(info.Length - 1);
        }

        public bool isUnknowAt(int index)
        {
            return index < info.Length && info[index] == '?';
        }

        /// <summary>
        /// Whether a unit up to index (inclusive) is unknown.
        /// </summary>
        public bool isHaveUnknewBeforeIndex(int index)
        {
            for (int i = 0; i <= index && i < info.Length; i++)
            {
                if (info[i] == '?')
                {
                    return true;
                }
            }
            return false;
        }

        public StringBuilder getString()
        {
            return info;
        }

        public override string ToString()
        {
            return info.ToString();
        }

        public object Clone()
        {
            return new InfoUnit { info = new StringBuilder(info.ToString()) };
        }
    }
}
