/*
 * Filters characters by stroke: the constructor fetches, from one shared BiHuaInformationImp, the
 * character sets for one stroke or a stroke pair, and isWeNeed accepts a character found in any of
 * those sets.
 */
using FenroRa;
using System.Collections.Generic;
using System.Linq;

namespace LorreTia
{
    public class BiHuaFilterImp : IBiHuaFilter
    {
        private static BiHuaInformation biHuaInformation = new BiHuaInformationImp();

        private List<Set<string>> biHuaSet;

        public BiHuaFilterImp(int firstBiHua, int secondBiHua)
        {
            this.biHuaSet = biHuaInformation.getBiHuaSet(firstBiHua, secondBiHua);
        }

        public BiHuaFilterImp(int firstBiHua)
        {
            this.biHuaSet = biHuaInformation.getBiHuaSet(firstBiHua);
        }

        /// <summary>
        /// An empty set list accepts no character.
        /// </summary>
        public bool isWeNeed(string zi)
        {
            foreach (Set<string> set in biHuaSet)
            {
                if (set.Contains(zi))
                {
                    return true;
                }
            }

            return false;
        }
    }
}
