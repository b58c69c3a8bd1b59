/*
 * Expands a pinyin query into fuzzy-sound alternatives and builds the initial and final strings
 * used for database lookup. analyzeBlurPinYin walks the query syllables and asks
 * getBlurPinyinOrBiHuas for each syllable's variants. It multiplies the partial results with
 * getMultiCopy, then appends one variant per copy with appendBlurPinYin, which relies on the block
 * layout getMultiCopy produces. initPinYin is an instance method that fills the sheng and yun
 * fields read back by getSheng and getYun, and it returns the same object.
 */
using FenroRa;
using System;
using System.Collections.Generic;
using System.Linq;

namespace LorreTia
{
    public class BlurPinYInQueryInfo
    {

        /// <summary>
        /// Concatenated query initials of the leading syllables, set by initPinYin; null until it
        /// runs.
        /// </summary>
        private string sheng;
        private string yun;
        /// <summary>
        /// 分析模糊音
        /// </summary>
        /// <param name="pinYinOrBiHuaVectors"></param>
        /// <returns></returns>
        public static List<PinYinOrBiHuaVectors> analyzeBlurPinYin(PinYinOrBiHuaVectors pinYinOrBiHuaVectors)
        {
            // Starts with one empty vector so the first syllable's variants each become one entry.
            List<PinYinOrBiHuaVectors> temp = new List<PinYinOrBiHuaVectors>();
            try
            {
                temp.Add(new tempVectors());
                List<IPinyinOrBiHua> vectorForQuery = pinYinOrBiHuaVectors.getVectorForQuery();
                for (int index = 0; index < vectorForQuery.Count; index++)
                {
                    List<IPinyinOrBiHua> blurPinYins = null;
                    List<PinYinOrBiHuaVectors> tempResult = temp;
                    var temp2 = vectorForQuery[index];
                    // A stroke entry ends the pinyin part; it and every syllable after it are
                    // neither expanded nor appended.
                    if (temp2 is BiHua)
                    {
                        break;
                    }
                    // Caps growth: once 64 combinations exist, later syllables keep only their
                    // original spelling. The check comes before multiplying, and a syllable yields
                    // at most four variants, so the list stays under 256.
                    if (temp.Count < 64)
                    {
                        blurPinYins = getBlurPinyinOrBiHuas(temp2);
                        tempResult = getMultiCopy(temp, blurPinYins);
                    }
                    else
                    {
                        blurPinYins = new List<IPinyinOrBiHua>() { temp2 };
                    }
                    appendBlurPinYin(temp, blurPinYins, tempResult);
                    temp = tempResult;
                }
                // At every step entry 0 received variant 0, the unchanged syllable, so it equals
                // the input; removing it leaves only combinations with at least one fuzzy change.
                // Example: 2 variants then 3 variants give 6 combinations, and 5 are returned.
                temp.RemoveAt(0);
            }
            catch(Exception e)
            {
            }
            return temp;
        }
        /// <summary>
        /// 添加模糊音
        /// </summary>
        /// <param name="result"></param>
        /// <param name="blurPinYins"></param>
        /// <param name="resultTemp"></param>
        private static void appendBlurPinYin(List<PinYinOrBiHuaVectors> result, List<IPinyinOrBiHua> blurPinYins, List<PinYinOrBiHuaVectors> resultTemp)
        {
            // resultTemp is laid out as blurPinYins.Count blocks of result.Count entries, so block
            // i gets variant i; e.g. 3 existing entries and 2 variants put variant 0 into indexes
            // 0-2 and variant 1 into indexes 3-5.
            for (int i = 0; i < blurPinYins.Count; i++)
            {
                IPinyinOrBiHua iPinyinOrBiHua = blurPinYins[i];
                for (int j = 0; j < result.Count; j++)
                {
                    resultTemp[i * result.Count + j].add(iPinyinOrBiHua);
                }
            }

        }
        /// <summary>
        /// 获取一个数组对象的多个副本
        /// </summary>
        /// <param name="list"></param>
        /// <param name="blurPinYins"></param>
        /// <returns></returns>
        private static List<PinYinOrBiHuaVectors> getMultiCopy(List<PinYinOrBiHuaVectors> list, List<IPinyinOrBiHua> blurPinYins)
        {
            // The first block holds the original objects themselves, followed by one Copy() of
            // every entry per extra variant, giving list.Count times variants entries; with a
            // single variant nothing is copied.
            List<PinYinOrBiHuaVectors> temp = new List<PinYinOrBiHuaVectors>();
            temp.AddRange(list);
            for (int i = 1; i < blurPinYins.Count; i++)
            {
                for (int j = 0; j < list.Count; j++)
                {
                    temp.Add(list[j].Copy());
                }
            }
            return temp;
        }
        /// <summary>
        /// 获取一个音节的模糊音
        /// </summary>
        /// <param name="temp"></param>
        /// <returns></returns>
        public static List<IPinyinOrBiHua> getBlurPinyinOrBiHuas(IPinyinOrBiHua temp)
        {
            // Scans the fuzzy pairs in order: the first pair that maps the initial supplies
            // shengMu, the first that maps the final supplies yunMu, and the scan stops once both
            // are found.
            List<BlurPinYinPair> blurPinYinPairsList = BlurPinYins.getBlurPinYinPairs().getBlurPinYinPairsList();
            UnitStructure shengMu = UnitStructure.Null;
            UnitStructure yunMu = UnitStructure.Null;

            foreach (BlurPinYinPair blurPinYinPair in blurPinYinPairsList)
            {
                if (shengMu.Equals(UnitStructure.Null))
                {
                    UnitStructure blurSheng = blurPinYinPair.getBlurPinYin(temp.getShengMu());
                    if (!blurSheng.Equals(UnitStructure.Null))
                    {
                        shengMu = blurSheng;
                        // A pair that matched the initial is not also tried on the final.
                        continue;
                    }
                }
                if (yunMu.Equals(UnitStructure.Null))
                {
                    UnitStructure blurYun = blurPinYinPair.getBlurPinYin(temp.getYunMu());
                    if (!blurYun.Equals(UnitStructure.Null))
                    {
                        yunMu = blurYun;
                    }
                }
                if (!shengMu.Equals(UnitStructure.Null) && !yunMu.Equals(UnitStructure.Null))
                {
                    break;
                }
            }
            // The original syllable always comes first, followed by up to three variants (new
            // initial, new final, both), each added only when PYInformation.isYunSuitSheng accepts
            // that combination.
            List<IPinyinOrBiHua> resultList = new List<IPinyinOrBiHua>();
            resultList.Add(temp);
            if (!shengMu.Equals(UnitStructure.Null) && PYInformation.isYunSuitSheng(shengMu, temp.getYunMu()))
            {
                IPinyinOrBiHua resultTemp = new Pinyin();
                resultTemp.setYunMu(temp.getYunMu());
                resultTemp.setShengMu(shengMu);
                resultList.Add(resultTemp);
            }
            if (!yunMu.Equals(UnitStructure.Null) && PYInformation.isYunSuitSheng(temp.getShengMu(), yunMu))
            {
                IPinyinOrBiHua resultTemp = new Pinyin();
                resultTemp.setShengMu(temp.getShengMu());
                resultTemp.setYunMu(yunMu);
                resultList.Add(resultTemp);
            }
            if (!shengMu.Equals(UnitStructure.Null) && !yunMu.Equals(UnitStructure.Null) && PYInformation.isYunSuitSheng(shengMu, yunMu))
            {
                IPinyinOrBiHua resultTemp = new Pinyin();
                resultTemp.setShengMu(shengMu);
                resultTemp.setYunMu(yunMu);
                resultList.Add(resultTemp);
            }
            return resultList;
        }
        /// <summary>
        /// 获取Sheng序列
        /// </summary>
        /// <returns></returns>
        public string getSheng()
        {
            return sheng;
        }
        /// <summary>
        /// 获取Yun序列
        /// </summary>
        /// <returns></returns>
        public string getYun()
        {
            return yun;
        }
        /// <summary>
        /// 获取拼音拆分后的数据库查询使用的声母部分和韵母部分
        /// </summary>
        /// <param name="pinYinOrBiHuaVectors"></param>
        /// <returns></returns>
        public BlurPinYInQueryInfo initPinYin(PinYinOrBiHuaVectors pinYinOrBiHuaVectors)
        {
            InfoUnit shengMu = InfoUnit.GetInstance();
            InfoUnit yunMu = InfoUnit.GetInstance();
            // The test index-- < 0 lets index+1 syllables through, so getIndex acts as the
            // zero-based position of the last syllable included; a value of -1 yields empty
            // strings.
            int index = pinYinOrBiHuaVectors.getIndex();
            foreach (IPinyinOrBiHua temp in pinYinOrBiHuaVectors.getVectorForQuery())
            {
                if (index-- < 0)
                {
                    break;
                }
                shengMu.appandInfo(temp.getQueryShengMu());
                yunMu.appandInfo(temp.getQueryYunMu());
            }
            // Stored for getSheng and getYun; returning this allows chaining right after
            // construction.
            this.sheng = shengMu.ToString();
            this.yun = yunMu.ToString();
            return this;
        }

        /// <summary>
        /// Subclass with an empty onSetFocusSub, used only to create the empty seed vector in
        /// analyzeBlurPinYin.
        /// </summary>
        private class tempVectors : PinYinOrBiHuaVectors
        {
            protected override void onSetFocusSub()
            {
            }
        }
    }
}
