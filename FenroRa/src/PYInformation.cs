using System;
using System.Collections.Generic;
using System.Linq;

namespace FenroRa
{
    /// <summary>
    /// The pinyin initials and finals. Each unit's store is the one character the dictionary keeps
    /// for it in the sheng and yun columns: initials keep their letter, with A = sh, B = ch, C = zh
    /// and '0' for none; finals are the letters a o e i u v, or D ai, E an, F ao, G ang, H ei,
    /// I en, J er, K eng, L ia, M ie, N in, O iu, P ing, Q ian, R iao, S iang, T iong, U ua, V ui,
    /// W ue (ve), X uo, Y un, Z uai, 2 uan, 3 uang, 4 ou, 5 ong. y and w count as initials, so yan
    /// is y + an, and ü after j q x y is kept as u.
    /// </summary>
    public static class PYInformation
    {
        private static UnitStructure U(string name, char store)
        {
            return new UnitStructure(name, store, name.ToCharArray());
        }

        /// <summary>
        /// No initial or no final; its store '0' is what the dictionary keeps for "no initial".
        /// </summary>
        public static readonly UnitStructure empty = new UnitStructure("", '0', new char[0]);

        public static readonly UnitStructure b = U("b", 'b'), p = U("p", 'p'), m = U("m", 'm'), f = U("f", 'f'),
            d = U("d", 'd'), t = U("t", 't'), n = U("n", 'n'), l = U("l", 'l'), g = U("g", 'g'), k = U("k", 'k'),
            h = U("h", 'h'), j = U("j", 'j'), q = U("q", 'q'), x = U("x", 'x'), r = U("r", 'r'), y = U("y", 'y'),
            w = U("w", 'w'), z = U("z", 'z'), c = U("c", 'c'), s = U("s", 's'),
            zh = U("zh", 'C'), ch = U("ch", 'B'), sh = U("sh", 'A');

        public static readonly UnitStructure a = U("a", 'a'), ai = U("ai", 'D'), an = U("an", 'E'), ao = U("ao", 'F'), ang = U("ang", 'G'),
            o = U("o", 'o'), ou = U("ou", '4'), ong = U("ong", '5'),
            e = U("e", 'e'), ei = U("ei", 'H'), en = U("en", 'I'), er = U("er", 'J'), eng = U("eng", 'K'),
            i = U("i", 'i'), ia = U("ia", 'L'), ie = U("ie", 'M'), in_ = U("in", 'N'), iu = U("iu", 'O'), ing = U("ing", 'P'),
            ian = U("ian", 'Q'), iao = U("iao", 'R'), iang = U("iang", 'S'), iong = U("iong", 'T'),
            u = U("u", 'u'), ua = U("ua", 'U'), ui = U("ui", 'V'), ue = U("ue", 'W'), uo = U("uo", 'X'), un = U("un", 'Y'),
            uai = U("uai", 'Z'), uan = U("uan", '2'), uang = U("uang", '3'),
            v = U("v", 'v'), ve = U("ve", 'W');

        /// <summary>
        /// Initials grouped by their first letter.
        /// </summary>
        public static readonly UnitStructure[][] ShengMu = {
            new[] { b }, new[] { p }, new[] { m }, new[] { f }, new[] { d }, new[] { t }, new[] { n }, new[] { l },
            new[] { g }, new[] { k }, new[] { h }, new[] { j }, new[] { q }, new[] { x }, new[] { z, zh },
            new[] { c, ch }, new[] { s, sh }, new[] { r }, new[] { y }, new[] { w } };

        /// <summary>
        /// Finals grouped by their first letter; the single letter leads each group.
        /// </summary>
        public static readonly UnitStructure[][] YunMu = {
            new[] { a, ai, an, ao, ang },
            new[] { o, ou, ong },
            new[] { e, ei, en, er, eng },
            new[] { i, ia, ie, in_, iu, ing, ian, iao, iang, iong },
            new[] { u, ua, ui, ue, uo, un, uai, uan, uang },
            new[] { v, ve } };

        /// <summary>
        /// The finals each initial takes in written pinyin.
        /// </summary>
        private static readonly Dictionary<string, string> SUIT = new Dictionary<string, string> {
            { "b", "a o ai ei ao an en ang eng i ie iao ian in ing u" },
            { "p", "a o ai ei ao ou an en ang eng i ie iao ian in ing u" },
            { "m", "a o e ai ei ao ou an en ang eng i ie iao iu ian in ing u" },
            { "f", "a o ei ou an en ang eng iao u" },
            { "d", "a e ai ei ao ou an en ang eng ong i ia ie iao iu ian ing u uo ui uan un" },
            { "t", "a e ai ao ou an ang eng ong i ie iao ian ing u uo ui uan un" },
            { "n", "a e ai ei ao ou an en ang eng ong i ie iao iu ian in iang ing u uo uan un v ve ue" },
            { "l", "a o e ai ei ao ou an ang eng ong i ia ie iao iu ian in iang ing u uo uan un v ve ue" },
            { "g", "a e ai ei ao ou an en ang eng ong u ua uo uai ui uan un uang" },
            { "k", "a e ai ei ao ou an en ang eng ong u ua uo uai ui uan un uang" },
            { "h", "a e ai ei ao ou an en ang eng ong u ua uo uai ui uan un uang" },
            { "j", "i ia ie iao iu ian in iang ing iong u ue un uan" },
            { "q", "i ia ie iao iu ian in iang ing iong u ue un uan" },
            { "x", "i ia ie iao iu ian in iang ing iong u ue un uan" },
            { "zh", "a e ai ei ao ou an en ang eng ong i u ua uo uai ui uan un uang" },
            { "ch", "a e ai ao ou an en ang eng ong i u ua uo uai ui uan un uang" },
            { "sh", "a e ai ei ao ou an en ang eng i u ua uo uai ui uan un uang" },
            { "r", "e ao ou an en ang eng ong i u ua uo ui uan un" },
            { "z", "a e ai ei ao ou an en ang eng ong i u uo ui uan un" },
            { "c", "a e ai ao ou an en ang eng ong i u uo ui uan un" },
            { "s", "a e ai ao ou an en ang eng ong i u uo ui uan un" },
            { "y", "a o e ao ou an in ang ing ong i u ue un uan" },
            { "w", "a o ai ei an en ang eng u" },
        };

        /// <summary>
        /// Finals that make a syllable with no initial, by store.
        /// </summary>
        private const string INDEPENDENCE_YUN = "aoeDHF4EIGKJ";

        private static IEnumerable<UnitStructure> AllShengMu => ShengMu.SelectMany(o => o);

        private static IEnumerable<UnitStructure> AllYunMu => YunMu.SelectMany(o => o);

        private static UnitStructure find(IEnumerable<UnitStructure> units, Func<UnitStructure, bool> match)
        {
            foreach (var unit in units)
            {
                if (match(unit))
                    return unit;
            }
            return UnitStructure.Null;
        }

        public static UnitStructure findRightShengMu(char key)
        {
            return find(AllShengMu, o => o.name.Length == 1 && o.name[0] == key);
        }

        /// <summary>
        /// zh, ch or sh from their two letters.
        /// </summary>
        public static UnitStructure findDoubleShengMu(char[] keys)
        {
            var name = new string(keys);
            return find(AllShengMu, o => o.name == name);
        }

        public static UnitStructure findSingleYunMu(char key)
        {
            return find(AllYunMu, o => o.name.Length == 1 && o.name[0] == key);
        }

        /// <summary>
        /// The final spelled by the letters, else the first final they begin (io, ion and on
        /// give iong and ong), else Null.
        /// </summary>
        public static UnitStructure findMaybeYunMu(char[] keys)
        {
            if (keys == null || keys.Length == 0)
                return UnitStructure.Null;
            var name = new string(keys);
            var unit = find(AllYunMu, o => o.name == name);
            if (unit.Equals(UnitStructure.Null))
                unit = find(AllYunMu, o => o.name.StartsWith(name));
            return unit;
        }

        /// <summary>
        /// ü written as v or u: the final with the other letter in front, when it suits the initial;
        /// else the final the letters spell.
        /// </summary>
        public static UnitStructure findSimilarYunMuSuitToSheng(UnitStructure sheng, char[] structure)
        {
            var name = new string(structure);
            if (name.Length > 0 && (name[0] == 'v' || name[0] == 'u'))
            {
                var similar = (name[0] == 'v' ? "u" : "v") + name.Substring(1);
                var unit = find(AllYunMu, o => o.name == similar);
                if (!unit.Equals(UnitStructure.Null) && isYunSuitShengWithoutCompatible(sheng, unit))
                    return unit;
            }
            return find(AllYunMu, o => o.name == name);
        }

        /// <summary>
        /// An empty initial or final suits anything, since either may still be typed.
        /// </summary>
        public static bool isYunSuitShengWithoutCompatible(UnitStructure sheng, UnitStructure yun)
        {
            if (sheng.Equals(empty) || yun.Equals(empty))
                return true;
            string finals;
            return sheng.name != null && yun.name != null && SUIT.TryGetValue(sheng.name, out finals)
                && (" " + finals + " ").Contains(" " + yun.name + " ");
        }

        /// <summary>
        /// Also lets j, q, x and y take ü written as v (jv, qve).
        /// </summary>
        public static bool isYunSuitSheng(UnitStructure sheng, UnitStructure yun)
        {
            if (isYunSuitShengWithoutCompatible(sheng, yun))
                return true;
            return "jqxy".Contains(sheng.name ?? "-") && yun.name != null && yun.name.StartsWith("v")
                && isYunSuitShengWithoutCompatible(sheng, findSimilarYunMuSuitToSheng(sheng, yun.structure));
        }

        /// <summary>
        /// Whether the final with this store makes a syllable on its own.
        /// </summary>
        public static bool isInDependenceYun(char yunStore)
        {
            return INDEPENDENCE_YUN.IndexOf(yunStore) >= 0;
        }

        internal static UnitStructure findShengByStore(char store)
        {
            return store == empty.store ? empty : find(AllShengMu, o => o.store == store);
        }

        internal static UnitStructure findYunByStore(char store)
        {
            return find(AllYunMu, o => o.store == store);
        }

        /// <summary>
        /// Spells stored sheng and yun codes as pinyin syllables joined by "'", as "ni'hao"; null
        /// when the lengths differ or a code is no initial or final.
        /// </summary>
        public static string reversal(string sheng, string yun)
        {
            if (sheng == null || yun == null || sheng.Length != yun.Length || sheng.Length == 0)
                return null;
            var syllables = new string[sheng.Length];
            for (int index = 0; index < sheng.Length; index++)
            {
                var s = findShengByStore(sheng[index]);
                var y = findYunByStore(yun[index]);
                if (s.Equals(UnitStructure.Null) || y.Equals(UnitStructure.Null))
                    return null;
                syllables[index] = s.name + y.name;
            }
            return string.Join("'", syllables);
        }
    }
}
