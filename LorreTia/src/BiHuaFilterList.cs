/*
 * Holds word candidates, and its add keeps only words that pass optional stroke filters on their
 * first and last characters; with no first-character filter, every word is kept.
 */
using System.Collections.Generic;
using FenroRa;
namespace LorreTia
{
    public class BiHuaFilterList : List<WordStructure>
    {
        private IBiHuaFilter firstZiFilter;
        private IBiHuaFilter lastZiFilter;

        public BiHuaFilterList(int capacity) : base(capacity)
        {
        }
        public bool isHasFilter()
        {
            return firstZiFilter != null;
        }
        public void setFirstZiFilter(IBiHuaFilter firstZiFilter)
        {
            this.firstZiFilter = firstZiFilter;
        }

        public void setLastZiFilter(IBiHuaFilter lastZiFilter)
        {
            this.lastZiFilter = lastZiFilter;
        }

        /// <summary>
        /// Lowercase add is separate from List.Add, which bypasses the filters.
        /// </summary>
        public virtual bool add(WordStructure e)
        {
            bool ret = true;
            string zi = e.Word;

            // A one-character word needs only the first-character filter.
            if (firstZiFilter != null && zi.Length == 1 && firstZiFilter.isWeNeed(zi))
            {
                Add(e);
                return true;
            }

            if (firstZiFilter != null)
            {
                ret = firstZiFilter.isWeNeed(zi.Substring(0, 1));

                // The last-character filter applies only when a first-character filter is also
                // set.
                if (lastZiFilter != null)
                {
                    ret &= lastZiFilter.isWeNeed(zi.Substring(zi.Length - 1));
                }
            }

            if (ret)
            {
                Add(e);
            }

            return ret;
        }
    }
}
