using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace FenroRa
{
    /// <summary>
    /// Reads written pinyin ("zhong", "lv", "lü") into the units of PYInformation.
    /// </summary>
    public class PYTransformer
    {
        private static string normalize(string py)
        {
            return py?.Trim().ToLowerInvariant().Replace('ü', 'v');
        }

        public static UnitStructure transToShengPY(string py) => find(PYInformation.ShengMu, py);

        public static UnitStructure transToYunPY(string py) => find(PYInformation.YunMu, py);

        private static UnitStructure find(UnitStructure[][] table, string py)
        {
            py = normalize(py);
            foreach (var group in table)
                foreach (var unit in group)
                    if (unit.name == py)
                        return unit;
            return UnitStructure.Null;
        }

        /// <summary>
        /// A whole syllable as {initial, final}; a syllable with no initial gets the empty unit.
        /// ü after j, q, x or y comes back as u. Null when the text is no syllable.
        /// </summary>
        public static UnitStructure[] transformToPY(string py)
        {
            py = normalize(py);
            if (string.IsNullOrEmpty(py))
                return null;
            // Two-letter initials are tried before one-letter ones, so "zhang" is zh + ang.
            for (int length = py.Length > 1 ? 2 : 1; length >= 0; length--)
            {
                var sheng = length == 0 ? PYInformation.empty : transToShengPY(py.Substring(0, length));
                if (sheng.Equals(UnitStructure.Null))
                    continue;
                var yun = transToYunPY(py.Substring(length));
                if (yun.Equals(UnitStructure.Null))
                    continue;
                if (length == 0)
                    return PYInformation.isInDependenceYun(yun.store) ? new[] { sheng, yun } : null;
                if (!PYInformation.isYunSuitSheng(sheng, yun))
                    return null;
                if (!PYInformation.isYunSuitShengWithoutCompatible(sheng, yun))
                    yun = PYInformation.findSimilarYunMuSuitToSheng(sheng, yun.structure);
                return new[] { sheng, yun };
            }
            return null;
        }

        public static IEnumerable<UnitStructure> getAllShengMuSuitToYunMu(UnitStructure yun)
        {
            return PYInformation.ShengMu.SelectMany(o => o).Where(o => PYInformation.isYunSuitSheng(o, yun));
        }

        public static IEnumerable<UnitStructure> getAllShengMuNotSuitToYunMu(UnitStructure yun)
        {
            return PYInformation.ShengMu.SelectMany(o => o).Where(o => !PYInformation.isYunSuitSheng(o, yun));
        }

        /// <summary>
        /// The store codes of a word's syllables: {initials, finals}, or null when one syllable
        /// cannot be read.
        /// </summary>
        public string[] tranformToPYs(string[] pys)
        {
            StringBuilder sheng = new StringBuilder();
            StringBuilder yun = new StringBuilder();
            foreach (var py in pys)
            {
                var units = transformToPY(py);
                if (units == null)
                    return null;
                sheng.Append(units[0].store);
                yun.Append(units[1].store);
            }
            return new[] { sheng.ToString(), yun.ToString() };
        }
    }
}
