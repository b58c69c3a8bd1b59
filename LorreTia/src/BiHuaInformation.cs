/*
 * Abstract source of stroke data: subclasses supply character sets for one stroke or a stroke
 * pair, and a static table maps the five basic stroke symbols to UnitStructure instances with
 * codes 0–4.
 */
using System.Collections.Generic;
using FenroRa;
using System.Linq;
namespace LorreTia
{
    abstract public class BiHuaInformation
    {

        //一
        private static readonly int HENG = 0;

        //丨
        private static readonly int SHU = 1;

        //丿
        private static readonly int PIE = 2;

        //丶
        private static readonly int NA = 3;

        //乛
        private static readonly int ZHE = 4;

        private static readonly UnitStructure HENG_STRUCTRUE = new UnitStructure("一", (char)HENG, null);

        private static readonly UnitStructure SHU_STRUCTRUE = new UnitStructure("丨", (char)SHU, null);

        private static readonly UnitStructure PIE_STRUCTRUE = new UnitStructure("丿", (char)PIE, null);

        private static readonly UnitStructure NA_STRUCTRUE = new UnitStructure("丶", (char)NA, null);

        private static readonly UnitStructure ZHE_STRUCTRUE = new UnitStructure("乛", (char)ZHE, null);

        /// <summary>
        /// Array order matches the codes 0–4 given to each structure.
        /// </summary>
        private static UnitStructure[] BIHUA_STRUCTRUE = { HENG_STRUCTRUE, SHU_STRUCTRUE, PIE_STRUCTRUE, NA_STRUCTRUE, ZHE_STRUCTRUE };

        abstract public List<Set<string>> getBiHuaSet(int firstBiHua, int secondBiHua);

        abstract public List<Set<string>> getBiHuaSet(int firstBiHua);

        /// <summary>
        /// First throws InvalidOperationException when no stroke name equals content, so only the
        /// five stroke symbols are valid input.
        /// </summary>
        public static UnitStructure getRightBiHuaStructure(string content)
        {
            return BIHUA_STRUCTRUE.First(i => i.getName().Equals(content));
        }
    }


}
