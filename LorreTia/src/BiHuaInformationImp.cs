/*
 * Looks up the characters whose strokes begin with one or two given strokes. The strokes are
 * joined as digits into a prefix. Each SQL command built for that prefix is run against the stroke
 * database, and every resulting character is added to a single Set, which comes back as a
 * one-element list.
 */
using System.Collections.Generic;
using FenroRa;
using FenroRa.sql.bihua;

namespace LorreTia
{
    /// <summary>
    /// The characters of the stroke dictionary (bihua.db) whose strokes begin with the given ones.
    /// </summary>
    public class BiHuaInformationImp : BiHuaInformation
    {
        public override List<Set<string>> getBiHuaSet(int firstBiHua, int secondBiHua)
        {
            // For example, strokes 1 and 2 give the prefix "12".
            return getBiHuaSet(firstBiHua.ToString() + secondBiHua);
        }

        public override List<Set<string>> getBiHuaSet(int firstBiHua)
        {
            return getBiHuaSet(firstBiHua.ToString());
        }

        private static List<Set<string>> getBiHuaSet(string biHua)
        {
            var set = new Set<string>();
            foreach (string sql in new ZiWithBiHuaSQLCommander(biHua).getCommandList())
            {
                foreach (var zi in ZiWithBiHuaSQLiteLayer.Database.Query<ZiWithBiHua>(sql))
                {
                    set.Add(zi.Str);
                }
            }
            return new List<Set<string>> { set };
        }
    }
}
