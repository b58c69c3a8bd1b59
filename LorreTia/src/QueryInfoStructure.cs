/*
 * Turns a pinyin or stroke input vector into the keys used for lookup: a sheng sequence, a yun
 * sequence, a combined special string and lists of blur variants. toQueryInformation builds an
 * instance in one pass, and initBlurList then expands the variants from the stored vectors. When
 * the input focuses on a sub-position, the index is kept. generateToNewByIndex rebuilds a
 * structure from the vectors cut at that index and caches it until setIndex changes the index.
 */
using LorreTia;
using FenroRa;
using FenroRa.extension;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace LorreTia
{
    /// <summary>
    /// 数据结构层第二层
    /// 将送入的pinyining序列或者笔画序列转化为所需的数据
    /// 
    /// 其实只要sheng序列和yun序列，用于查询，以及用于textutil的序列就好了
    /// </summary>
    public class QueryInfoStructure
    {
        /// <summary>
        /// 第一个序列
        /// </summary>
        private InfoUnit shengInfo = InfoUnit.GetInstance();
        /// <summary>
        /// 第二个序列
        /// </summary>
        private InfoUnit yunInfo = InfoUnit.GetInstance();
        /// <summary>
        /// 根据检索的特殊性生成的序列
        /// </summary>
        private StringBuilder specialString = new StringBuilder();

        /// <summary>
        /// 生成模糊词数据
        /// </summary>
        public List<InfoUnit> BlurShengs { get; private set; }
        /// <summary>
        /// 生成模糊词数据
        /// </summary>
        public List<InfoUnit> BlurYuns { get; private set; }

        private bool queryForSub = false;

        /// <summary>
        /// -1 means no index is focused; toQueryInformation sets it only when the vectors report
        /// isFocusSub.
        /// </summary>
        private int index = -1;

        private int biHuaNumber = 0;

        private PinYinOrBiHuaVectors pinYinOrBiHuaVectors;

        /// <summary>
        /// Cache for generateToNewByIndex(); setIndex clears it so that a changed index never gets
        /// a stale build.
        /// </summary>
        private QueryInfoStructure bufferForIndex = null;

        /// <summary>
        /// 交给下层用
        /// 为下层提供数据
        /// </summary>
        /// <returns></returns>
        public PinYinOrBiHuaVectors getPinYinOrBiHuaVectors()
        {
            // Returns the vectors stored through Copy() at build time; an instance made only by
            // Obtain has null here.
            return pinYinOrBiHuaVectors;
        }

        public static QueryInfoStructure Obtain()
        {
            return new QueryInfoStructure();
        }

        /// <summary>
        /// 采用前2/3作为主检索序列
        /// </summary>
        /// <param name="length"></param>
        /// <param name="specialString"></param>
        /// <returns></returns>
        private static string subHalfString(int length, StringBuilder specialString)
        {
            var three = specialString.Length >> 1;

            var first = specialString.ToString().Substring(0, length);

            var third = specialString.ToString().Substring(three, length);

            return first + third;
        }


        #region  -- 测试模糊引擎使用 --
        public static List<PinYinOrBiHuaVectors> ForTestAnalyzeBlurPinYin(PinYinOrBiHuaVectors pinYinOrBiHuaVectors)
        {
            return BlurPinYInQueryInfo.analyzeBlurPinYin(pinYinOrBiHuaVectors);
        }

        public static List<IPinyinOrBiHua> ForTestGetBlurPinyinOrBiHuas(IPinyinOrBiHua temp)
        {
            return BlurPinYInQueryInfo.getBlurPinyinOrBiHuas(temp);
        }
        #endregion

        public int getBiHuaNumber()
        {
            return this.biHuaNumber;
        }


        #region 工厂方法
        /// <summary>
        /// 将整体信息分析为最终检索用序列
        /// </summary>
        /// <param name="pinYinOrBiHuaVectors"></param>
        /// <returns></returns>
        public static QueryInfoStructure toQueryInformation(PinYinOrBiHuaVectors pinYinOrBiHuaVectors)
        {
            try
            {
                QueryInfoStructure result = QueryInfoStructure.Obtain();

                result.pinYinOrBiHuaVectors = pinYinOrBiHuaVectors.Copy();

                StringBuilder temp = new StringBuilder();

                StringBuilder temp2 = new StringBuilder();

                List<IPinyinOrBiHua> list = pinYinOrBiHuaVectors.getVectorForQuery();

                // Each query item adds the character that appandInfo returns, to temp for sheng
                // and to temp2 for yun. The first BiHua ends the loop and records the stroke
                // count, so later items add nothing to these sequences.
                for (int i = 0; i < list.Count; i++)
                {

                    IPinyinOrBiHua item = list[i];

                    if (item is BiHua)
                    {
                        result.biHuaNumber = pinYinOrBiHuaVectors.getBiHuaCounter();
                        break;

                    }
                    char first = result.shengInfo.appandInfo(item.getQueryShengMu());

                    char second = result.yunInfo.appandInfo(item.getQueryYunMu());

                    temp.Append(first);
                    temp2.Append(second);
                }



                // specialString holds all sheng characters and then all yun characters, so its
                // halves are equal in length: two syllables with s1, s2 and y1, y2 give s1s2y1y2.
                result.specialString.Append(temp).Append(temp2);


                if (pinYinOrBiHuaVectors.isFocusSub())
                {
                    result.setIndex(pinYinOrBiHuaVectors.getIndex());
                }


                // Must come after pinYinOrBiHuaVectors is assigned, because initBlurList reads
                // that field.
                result.initBlurList();

                return result;
            }
            catch (Exception e)
            {
                // On any failure the error is reported and the caller gets null rather than a
                // half-built structure.
                ErrorReporter.Report(e);
            }
            return null;
        }

        protected void initBlurList()
        {
            var vecs = pinYinOrBiHuaVectors.getVectorForQuery();

            // Takes only Pinyin items, including those after a BiHua, unlike the loop in
            // toQueryInformation, which stops at the first BiHua.
            var shengs = vecs.Where(q => q is Pinyin).Select(q => q.getQueryShengMu()).ToList();
            var yuns = vecs.Where(q => q is Pinyin).Select(q => q.getQueryYunMu()).ToList();

            BlurShengs = findBlurs(shengs);
            BlurYuns = findBlurs(yuns);
        }

        protected List<InfoUnit> findBlurs(List<UnitStructure> units)
        {
            var result = new List<InfoUnit>();
            var blurPinYins = BlurPinYins.getBlurPinYinPairs();

            // Starts from one empty variant. Each unit with a blur partner doubles the list: the
            // clone gets the partner and the originals get the unit itself.
            result.Add(InfoUnit.GetInstance());
            foreach (var item in units)
            {
                // The count only doubles from 1, so it runs 1, 2, 4, 8 and stops branching at 8.
                // With four units that all have partners, the first three give 8 variants and the
                // fourth is appended to all 8 unchanged.
                if (result.Count >= 8)
                {
                    ForEachInfoUit(result, item);
                    continue;
                }

                var unit = blurPinYins.findBlur(item);
                if (!unit.Equals(UnitStructure.Null))
                {
                    var arrNew = result.Clone();

                    ForEachInfoUit(result, item);
                    ForEachInfoUit(arrNew, unit);

                    result.AddRange(arrNew);
                }
                else
                {
                    ForEachInfoUit(result, item);
                }
            }
            return result;
        }

        private void ForEachInfoUit(List<InfoUnit> list, UnitStructure  unit)
        {
            // Each element is copied out, appended to and stored back, so the change stays in the
            // list even if InfoUnit is a value type.
            for (int i = 0; i < list.Count; i++)
            {
                InfoUnit item = list[i];
                item.appandInfo(unit);
                list[i] = item;
            }
        }
        #endregion

        #region   好多get和set
        /// <summary>
        /// Returned by ref, so a caller can change or replace the stored field itself.
        /// </summary>
        public ref InfoUnit getShengInfo()
        {
            return ref shengInfo;
        }


        public ref InfoUnit getYunInfo()
        {
            return ref yunInfo;
        }


        /// <summary>
        /// Hands out the live builder, so appending to it changes this instance's special string.
        /// </summary>
        public StringBuilder getSpecialString()
        {
            return specialString;
        }


        public void setSpecialString(StringBuilder specialString)
        {
            this.specialString = specialString;
        }

        /// <summary>
        /// 一般用作对不完善查询进行判断
        /// </summary>
        /// <returns></returns>
        public bool isCompletePY()
        {
            return !shengInfo.isUnknowInside() && !yunInfo.isUnknowInside();
        }

        /// <summary>
        /// 通常用于截断
        /// 如果和specialString的长度不一致则关注索引位置
        /// </summary>
        /// <returns></returns>
        public int length()
        {
            return shengInfo.getString().Length;
        }

        public int getIndex()
        {
            return this.index;
        }

        public void setIndex(int index)
        {
            this.index = index;
            this.bufferForIndex = null;
        }

        /// <summary>
        /// 返回当前的flag，并将flag重新置为false
        /// </summary>
        /// <returns></returns>
        public bool isQueryForSub()
        {
            // Reading clears the flag, so a second call returns false unless setIsQueryForSub runs
            // again.
            bool result = this.queryForSub;

            queryForSub = false;
            return result;
        }

        public void setIsQueryForSub(bool isQueryForSub)
        {
            this.queryForSub = isQueryForSub;
        }

        /// <summary>
        /// 是关注索引位置模式
        /// </summary>
        /// <returns></returns>
        public bool isCompletePYByIndex()
        {
            // Without an index this mode never reports complete; with one, both sequences must
            // have no unknown part before the index.
            if (index == -1)
            {
                return false;
            }
            return !(this.shengInfo.isHaveUnknewBeforeIndex(index) || this.yunInfo.isHaveUnknewBeforeIndex(index));
        }

        #endregion


        /// <summary>
        /// 基于当前的Vectors批量输入，计算buffer
        /// 写入buffer，并返回buffer
        /// </summary>
        /// <returns></returns>
        public QueryInfoStructure generateToNewByIndex()
        {
            try
            {
                // A cached build is reused. A null result from a failed build leaves the cache
                // null, so the next call tries again.
                if (bufferForIndex != null)
                {
                    return bufferForIndex;
                }

                // With no index, this structure itself serves as the answer.
                if (index == -1)
                {
                    return this;
                }

                var result = QueryInfoStructure.toQueryInformation(pinYinOrBiHuaVectors.CopyByIndex());
                bufferForIndex = result;
                return result;
            }
            catch (Exception e)
            {
                ErrorReporter.Report(e);
            }

            return this;
        }

        public QueryInfoStructure generateToNewByIndex(int index)
        {
            try
            {
                if (index == -1)
                {
                    return this;
                }

                // The focused index goes through the cached path; any other index is built fresh
                // on every call and never cached.
                if (index == this.index)
                {
                    return generateToNewByIndex();
                }

                return QueryInfoStructure.toQueryInformation(pinYinOrBiHuaVectors.CopyByIndex(index));
            }
            catch (Exception e)
            {
                ErrorReporter.Report(e);
            }

            return this;
        }
    }
}
