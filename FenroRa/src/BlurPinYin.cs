/*
 * Keeps the set of enabled fuzzy-sound pairs, each pair linking two pinyin units so that either
 * can stand in for the other. A rule string of '0'/'1' characters selects which pairs are on, with
 * one character per entry of BLUR_PIN_YIN_PAIRS in that fixed order. The constructor reads a rule
 * string and toRule writes one back. HasBlur and isEnabled consult one static instance, which
 * setBlurPinYinPairs replaces and which starts with no pairs enabled.
 */
using System;
using System.Text;

namespace FenroRa
{
    /// <summary>
    /// 模糊音对结构
    /// </summary>
    public struct BlurPinYinPair
    {
        private UnitStructure onePinYin, anotherPinYin;

        public BlurPinYinPair(UnitStructure onePinYin, UnitStructure anotherPinYin)
        {
            this.onePinYin = onePinYin;
            this.anotherPinYin = anotherPinYin;
        }

        /// <summary>
        /// 获得与目标音匹配的模糊音
        /// </summary>
        /// <param name="pinyin">目标音</param>
        /// <returns>无返回空，否则返回模糊拼音。</returns>
        public UnitStructure getBlurPinYin(UnitStructure pinyin)
        {
            // A pair whose first unit equals UnitStructure.Null answers Null for any input.
            if (onePinYin.Equals(UnitStructure.Null))
                return UnitStructure.Null;
            // Matching is by getName and works in both directions: for the pair built from n and
            // l, a unit named like l returns n, and one named like n returns l.
            if (onePinYin.getName().Equals(pinyin.getName()))
                return anotherPinYin;
            if (anotherPinYin.getName().Equals(pinyin.getName()))
                return onePinYin;
            return UnitStructure.Null;
        }

        /// <summary>
        /// 覆盖原始方法
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            return onePinYin.getName() + " = " + anotherPinYin.getName();
        }
    }

    /// <summary>
    /// 模糊音对集
    /// </summary>
    public class BlurPinYins
    {

        /// <summary>
        /// Eleven characters, one per pair; position i enables pairs[i].
        /// </summary>
        public static string ALL_BLUR_RULE = "11111111111";
        public static string WITHOUT_BLUR_RULE = "00000000000";

        private static BlurPinYins PinYins = new BlurPinYins(WITHOUT_BLUR_RULE);

        /// <summary>
        /// 获得所有的模糊音
        /// </summary>
        public static BlurPinYinPair[] BLUR_PIN_YIN_PAIRS
        {
            get
            {
                // A new array is built on each access. Its order gives each rule position its
                // meaning, so reordering the entries changes what stored rule strings select.
                return new BlurPinYinPair[] {
                        new BlurPinYinPair(PYInformation.ch, PYInformation.c),
                        new BlurPinYinPair(PYInformation.sh, PYInformation.s),
                        new BlurPinYinPair(PYInformation.zh, PYInformation.z),
                        new BlurPinYinPair(PYInformation.n, PYInformation.l),
                        new BlurPinYinPair(PYInformation.k, PYInformation.g),
                        new BlurPinYinPair(PYInformation.h, PYInformation.f),
                        new BlurPinYinPair(PYInformation.ang, PYInformation.an),
                        new BlurPinYinPair(PYInformation.eng, PYInformation.en),
                        new BlurPinYinPair(PYInformation.ing, PYInformation.in_),
                        new BlurPinYinPair(PYInformation.iang, PYInformation.ian),
                        new BlurPinYinPair(PYInformation.uang, PYInformation.uan)};
            }
        }

        private System.Collections.Generic.List<BlurPinYinPair> blurPinYinPairsList = new System.Collections.Generic.List<BlurPinYinPair>();

        public BlurPinYins() { }

        public BlurPinYins(string rule)
        {

            // A null rule makes ToCharArray throw, and the empty catch absorbs that, leaving no
            // pairs enabled.
            try
            {

                char[] rules = rule.ToCharArray();
                BlurPinYinPair[] pairs = BlurPinYins.BLUR_PIN_YIN_PAIRS;
                // The loop stops at the shorter of the rule and the pair list, so a short rule
                // leaves the remaining pairs off and extra characters are ignored. Any character
                // other than '1' means off.
                for (int i = 0; i < rules.Length && i < pairs.Length; i++)
                {
                    if (rules[i] == '1')
                        blurPinYinPairsList.Add(pairs[i]);
                }


            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// 改变选择状态
        /// </summary>
        /// <param name="target">某选项</param>
        /// <returns></returns>
        public string changeSet(BlurPinYinPair target)
        {
            // BlurPinYinPair does not override Equals, so Contains compares the two fields of each
            // pair, and a freshly built pair matches a stored one with equal units. This call
            // changes the shared static set only when this object is that instance.
            if (blurPinYinPairsList.Contains(target))
                blurPinYinPairsList.Remove(target);
            else blurPinYinPairsList.Add(target);
            return toRule();
        }

        private string toRule()
        {
            StringBuilder sb = new StringBuilder();
            foreach (BlurPinYinPair p in BLUR_PIN_YIN_PAIRS)
            {
                // With only the n/l pair (index 3) enabled, this yields 00010000000.
                sb.Append(blurPinYinPairsList.Contains(p) ? "1" : "0");
            }
            return sb + "";
        }

        public static BlurPinYins getBlurPinYinPairs() { return PinYins; }

        /// <summary>
        /// 获取模糊音对是否已启用
        /// </summary>
        /// <returns></returns>
        public static bool isEnabled(BlurPinYinPair i)
        {
            if (!HasBlur()) return false;
            return PinYins.getBlurPinYinPairsList().Contains(i);
        }

        /// <summary>
        /// 按规则字符串设置模糊音对
        /// </summary>
        public static void setBlurPinYinPairs(string rule)
        {
            PinYins = new BlurPinYins(rule);
        }

        public System.Collections.Generic.List<BlurPinYinPair> getBlurPinYinPairsList() { return blurPinYinPairsList; }

        /// <summary>
        /// 是否有音混淆
        /// </summary>
        /// <returns></returns>
        public static bool HasBlur() { return PinYins.getBlurPinYinPairsList().Count != 0; }

        /// <summary>
        /// 找到有任意一对匹配的音混淆。
        /// </summary>
        /// <param name="unit"></param>
        /// <returns></returns>
        public UnitStructure findBlur(UnitStructure unit)
        {
            // Returns the partner of unit taken from the first enabled pair, in list order, that
            // recognises it.
            return blurPinYinPairsList.Find(o => !o.getBlurPinYin(unit).Equals(UnitStructure.Null)).getBlurPinYin(unit);
        }
    }
}
