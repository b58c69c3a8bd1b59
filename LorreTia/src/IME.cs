/*
 * Builds SQLite query text for an input method's single-character table zi and word table ci, and
 * creates and upgrades those tables. SQLCommander derives a QueryInfoStructure from the input
 * vectors once, in its constructor. getBuildCommandList then uses that structure's index,
 * completeness, length, sheng unknowns and stroke count to choose an ordered list of builder
 * delegates. generateSQLCommond or getCommandList runs each delegate against the same stored
 * structure. Builders leave each clause's quoted literal open, and the next join or a final "'"
 * closes it, so fragments only form valid SQL in the order the builders join them.
 * BraraNoConnetionImp creates the tables and indexes these queries read and applies cumulative
 * upgrades up to version 17.
 */
using SQLite;
using LorreTia.Database;
using FenroRa;
using FenroRa.CC;
using FenroRa.CC90d;
using BraraNoNetLib;
using EvlaBex.sql;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace LorreTia
{
    /**
      * 构建sql 语句类
      */
    public class SQLCommander : SQLCommanderBase
    {



        // 作用于紧词库中查询
        private Func<QueryInfoStructure, StringBuilder> 超长度查询;
        /// <summary>
        /// Each delegate is bound once in the constructor to one builder on this instance, and
        /// getBuildCommandList hands out these same delegates. isForZiCommand and
        /// generateSQLCommond recognise a command by delegate equality, which compares target and
        /// method, so a delegate for the same method on another SQLCommander does not match.
        /// </summary>
        private Func<QueryInfoStructure, StringBuilder> 对字库作不等长度查询;
        private Func<QueryInfoStructure, StringBuilder> 对字库作不等长度无声母查询;
        private Func<QueryInfoStructure, StringBuilder> 对词库作不等长度查询;
        private Func<QueryInfoStructure, StringBuilder> 对字库作特征码查询;
        private Func<QueryInfoStructure, StringBuilder> 对字库作零声母查询;
        private Func<QueryInfoStructure, StringBuilder> 对词库作特征码查询;
        private Func<QueryInfoStructure, StringBuilder> 对字库作无声母查询;
        private Func<QueryInfoStructure, StringBuilder> 对词库作无声母查询;
        private Func<QueryInfoStructure, StringBuilder> 对字库等长度查询;
        private Func<QueryInfoStructure, StringBuilder> 对词库等长度查询;


        /// <summary>
        /// These five run their builder on info.generateToNewByIndex() instead of the full
        /// structure; getBuildCommandList adds them only when getIndex() is not -1.
        /// </summary>
        private Func<QueryInfoStructure, StringBuilder> 对字库截取优先零声母查询;
        private Func<QueryInfoStructure, StringBuilder> 对字库截取优先特征码查询;
        private Func<QueryInfoStructure, StringBuilder> 对词库截取优先特征码查询;
        private Func<QueryInfoStructure, StringBuilder> 对字库截取优先非特征码查询;
        private Func<QueryInfoStructure, StringBuilder> 对词库截取优先非特征码查询;

        /// <summary>
        /// getBuildCommandList reads this structure to choose delegates, and generateSQLCommond and
        /// getCommandList run every delegate against it, so replacing it through Info changes both
        /// the choice and the SQL.
        /// </summary>
        private QueryInfoStructure info;

        static void DEBUG(string methodName,object content)
        {
            
        }

        public SQLCommander(PinYinOrBiHuaVectors vectors)
        {
            // InputInfo keeps the vectors as given, while info is derived from them once, below;
            // setting InputInfo later does not rebuild info.
            this.InputInfo = vectors;


            info = QueryInfoStructure.toQueryInformation(vectors);

            超长度查询 = getBeyondLengthCommand;
            对字库作不等长度查询 = getShortLengthCommandForZiku;
            对字库作不等长度无声母查询 = getShortLengthCommandAndNoShengForZiku;
            对词库作不等长度查询 = getShortLengthCommandForCiku;
            对字库作特征码查询 = getSpecialCommandForZi;
            对字库作零声母查询 = getNoneShengCommandForZi;
            对词库作特征码查询 = getSpecialCommandForCi;
            对字库作无声母查询 = getNoShengMuCommandForZi;
            对词库作无声母查询 = getNoShengMuCommandForCi;
            对字库等长度查询 = getSameLengthCommandForZi;
            对词库等长度查询 = getSameLengthCommandForCi;
            对字库截取优先零声母查询 = getNoneShengCommandForZiByIndex;
            对字库截取优先特征码查询 = getSpecialCommandForZiByIndex;
            对词库截取优先特征码查询 = getSpecialCommandForCiByIndex;
            对字库截取优先非特征码查询 = getSameLengthCommandForZiByIndex;
            对词库截取优先非特征码查询 = getSameLengthCommandForByIndex;
        }

        /// <summary>
        /// 是否是取字的方式查询
        /// </summary>
        /// <param name="command"></param>
        /// <returns></returns>
        public bool isForZiCommand(Func<QueryInfoStructure, StringBuilder> command)
        {
            // Nine zi-table delegates are checked. Every ci-table delegate and 超长度查询 give false,
            // and generateSQLCommond uses that result to decide whether to add ordering and a
            // limit.
            foreach (var item in new Func<QueryInfoStructure, StringBuilder>[]{
                    对字库作零声母查询,
                    对字库作不等长度查询,
                    对字库作特征码查询,
                    对字库作无声母查询,
                    对字库等长度查询,
                    对字库截取优先零声母查询,
                    对字库截取优先特征码查询,
                    对字库截取优先非特征码查询,
                    对字库作不等长度无声母查询
                })
            {
                if (item == command)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// 以下为截取首位查询
        /// </summary>
        /// <param name="infoStructure"></param>
        /// <returns></returns>
        protected virtual StringBuilder getNoneShengCommandForZiByIndex(QueryInfoStructure infoStructure)
        {
            // The structure is truncated first and the zero-initial zi query is built on the
            // truncated copy; the four wrappers below follow the same pattern for their own
            // builders.
            var str = getNoneShengCommandForZi(infoStructure.generateToNewByIndex());
            DEBUG(nameof(getNoneShengCommandForZi) + ":" + nameof(getNoneShengCommandForZiByIndex), str);
            return str;
        }


        protected virtual StringBuilder getSpecialCommandForZiByIndex(QueryInfoStructure infoStructure)
        {
            var str = getSpecialCommandForZi(infoStructure.generateToNewByIndex());
            DEBUG(nameof(getSpecialCommandForZi) + ":" + nameof(getSpecialCommandForZiByIndex), str);
            return str;
        }

        protected virtual StringBuilder getSpecialCommandForCiByIndex(QueryInfoStructure infoStructure)
        {
            var str = getSpecialCommandForCi(infoStructure.generateToNewByIndex());
            DEBUG(nameof(getSpecialCommandForCi) + ":" + nameof(getSpecialCommandForCiByIndex), str);
            return str;
        }

        protected virtual StringBuilder getSameLengthCommandForZiByIndex(QueryInfoStructure infoStructure)
        {
            var str = getSameLengthCommandForZi(infoStructure.generateToNewByIndex());
            DEBUG(nameof(getSameLengthCommandForZi) + ":" + nameof(getSameLengthCommandForZiByIndex), str);
            return str;
        }

        protected virtual StringBuilder getSameLengthCommandForByIndex(QueryInfoStructure infoStructure)
        {
            var str = getSameLengthCommandForCi(infoStructure.generateToNewByIndex());
            DEBUG(nameof(getSameLengthCommandForCi) + ":" + nameof(getSameLengthCommandForByIndex), str);
            return str;
        }

        /// <summary>
        /// 用于对指定函数构建对应的sql,构建后顺序如下：<br/>
        /// （以下为截取首位查询）
        /// 对字库作零声母查询
        /// 对字库作特征码查询
        /// 对词库作特征码查询
        /// 对词库作不等长度查询（仅限于长度为2）
        /// 对词库作不等长度查询
        /// 对词库作特征码查询
        /// 对字库作不等长度查询
        /// 对词库作无声母查询
        /// 对词库作不等长度查询
        /// 对字库作不等长度查询 
        /// </summary>
        /// <returns>构建完的列表</returns>
        public List<Func<QueryInfoStructure, StringBuilder>> getBuildCommandList()
        {
            // 构建的函数集合
            List<Func<QueryInfoStructure, StringBuilder>> list = new List<Func<QueryInfoStructure, StringBuilder>>(8);

            // 截取的查询
            if (info.getIndex() != -1)
            {
                // 截取的完整查询
                if (!info.isCompletePYByIndex())
                {
                    // 如果是第一位，优先进行零声母查询
                    if (info.getIndex() <= 0)
                    {
                        // 生成新结构体
                        var newInfo = info.generateToNewByIndex();
                        // 如果全是声母
                        if (newInfo.getShengInfo().isAllUnknow())
                        {
                            // 优先查询零声母
                            list.Add(对字库截取优先零声母查询);
                        }
                        // 然后查询关联查找
                        list.Add(对字库截取优先特征码查询);
                    }
                    // 查询关联词句
                    else
                    {
                        // A truncated, not-complete input past the first position gets only the
                        // word-table special-code query here; at index 0 or below the zi branch
                        // above applies instead.
                        list.Add(对词库截取优先特征码查询);
                    }
                }

                // 截取的非完整查询
                // 查询首位
                if (info.getIndex() <= 0)
                {
                    // This same-length step runs for every truncated input, whatever the
                    // completeness check gave. A not-complete input therefore gets two or three
                    // entries in this branch, and a complete one gets one.
                    list.Add(对字库截取优先非特征码查询);
                }
                // 查询关联词句
                else
                {
                    list.Add(对词库截取优先非特征码查询);
                }
            }
            // 非截取查询
            else
            {

                // 完整查询
                if (!info.isCompletePY())
                {
                    // 优先查找相关词
                    if (info.length() > 1)
                    {
                        // In the non-truncated, not-complete case, a multi-syllable input gets the
                        // ci special-code query. A single syllable gets the zi zero-initial query
                        // when every sheng is unknown, and then the zi special-code query.
                        list.Add(对词库作特征码查询);
                    }
                    // 优先查找有无零声母查询
                    else
                    {
                        if (info.getShengInfo().isAllUnknow())
                        {
                            // This goes before the special-code query. getSpecialCommandForZi
                            // excludes sheng '0', so the two zi result sets do not overlap.
                            list.Add(对字库作零声母查询);
                        }
                        list.Add(对字库作特征码查询);
                    }
                }

                // 查询无声母
                // 对于词库只能查询一些情境用语，否则会使推荐中增加一些不必要的结果
                if (info.getShengInfo().isUnknowInside() && info.length() > 1)
                {
                    // getNoShengMuCommand picks the ci table itself whenever length() exceeds 1,
                    // which matches this guard.
                    list.Add(对词库作无声母查询);
                }

                // 以下为等长度查询
                // 优先推荐词
                if (info.length() > 1)
                {
                    // Exactly one same-length query is added on the non-truncated path: ci for
                    // several syllables, zi for one.
                    list.Add(对词库等长度查询);
                }
                // 增加对第一个字进行等长度查询（非完整查询）
                else
                {
                    list.Add(对字库等长度查询);
                }
            }

            // 如果是二笔查询，默认直接返回
            // 没有办法以词查词的形式了。
            if (info.getBiHuaNumber() > 2)
            {
                // Inputs with a stroke count above 2 stop here and never get the shorter-prefix
                // queries below.
                return list;
            }

            // 增加不等长度查询
            if (info.length() > 2)
            {
                // The word-table shorter-prefix query starts at three syllables. Its builder
                // returns null when spe gives three syllables and the index is 1, and both
                // generateSQLCommond and getCommandList let that null through as "no statement".
                list.Add(对词库作不等长度查询);
            }

            // 大于1的都允许进行截取查询
            if (info.length() > 1)
            {
                // yunString[0] below needs a non-empty yun string.
                var yunString = info.getYunInfo().getString();
                // 如果声母完全是声母
                // 且当前字符是独立韵母
                if (info.getShengInfo().isUnknowAt(0) && PYInformation.isInDependenceYun(yunString[0]))
                {
                    // This goes before the plain zi shorter-prefix query. Both builders return
                    // null when the index is 0.
                    list.Add(对字库作不等长度无声母查询);
                }
                list.Add(对字库作不等长度查询);
            }
            // Example: take a non-truncated, complete input of length 3 with stroke count 0, where
            // isUnknowInside and isUnknowAt(0) are both false. It yields ci same-length, ci
            // shorter-prefix and zi shorter-prefix, in that order.
            return list;
        }

        /// <summary>
        /// 使用一定的规则 <br/>
        /// 对指定 list 中的元素取封装成IPinyinOrBiHua的类型，<br/>
        /// 通过拼音的首位匹配查询相关的字库 
        /// </summary>
        /// <param name="list"></param>
        /// <returns></returns>
        protected virtual StringBuilder getBlurPinYinCommandForCi(List<PinYinOrBiHuaVectors> list)
        {
            // Both wrappers only choose the table; getBlurPinYinCommand builds one OR-joined
            // condition per vector.
            return getBlurPinYinCommand(list, "select  * from ci where ");
        }

        protected virtual StringBuilder getBlurPinYinCommandForZi(List<PinYinOrBiHuaVectors> list)
        {
            return getBlurPinYinCommand(list, "select  * from zi where ");
        }

        private StringBuilder getBlurPinYinCommand(List<PinYinOrBiHuaVectors> list, string sqlHead)
        {
            // The shared builder reuses one sheng unit and one yun unit for all vectors, clearing
            // them per vector. Each vector contributes the sheng and yun of its query units from
            // position 0 through its index.
            StringBuilder stringBuilder = new StringBuilder(sqlHead);
            // 拼音的个数
            int limit = 64;
            bool first = false;
            var shengInfo = InfoUnit.GetInstance();
            var yunInfo = InfoUnit.GetInstance();
            foreach (var item in list)
            {
                // The check is made before the decrement, so items run while limit is still 0 or
                // more: counts 64 down to 0 admit at most 65 vectors.
                if (limit-- < 0)
                {
                    break;
                }
                shengInfo.clear();
                yunInfo.clear();
                // An index of 2 takes units 0, 1 and 2. An index of -1 stops before the first
                // unit, so that vector's units stay empty.
                int index = item.getIndex();
                {

                    foreach (var item2 in item.getVectorForQuery())
                    {
                        if (index-- < 0)
                        {
                            break;
                        }
                        shengInfo.appandInfo(item2.getQueryShengMu());
                        yunInfo.appandInfo(item2.getQueryYunMu());
                    }
                    // first starts false and turns true after the first condition, so " or " goes
                    // only between conditions.
                    if (first)
                    {
                        stringBuilder.Append(" or ");
                    }
                    first = true;
                    // The units decide whether each column is emitted at all; the strings are what
                    // gets matched.
                    this.appendShengYunCondition(stringBuilder, ref shengInfo, ref yunInfo, shengInfo.ToString(), yunInfo.ToString());
                }
            }
            return stringBuilder;
        }

        /// <summary>
        /// Only the constructor assigns this here; nothing in this class reads it back.
        /// </summary>
        public PinYinOrBiHuaVectors InputInfo { get; set; }


        /// <summary>
        /// Setting this replaces the structure used by every later getBuildCommandList,
        /// generateSQLCommond and getCommandList call.
        /// </summary>
        public QueryInfoStructure Info
        {
            get
            {
                return info;
            }

            set
            {
                info = value;
            }
        }


        // 生成不定长度的语句
        protected virtual StringBuilder getShortLengthCommandForCiku(QueryInfoStructure info)
        {
            var sheng = info.getShengInfo().ToString();
            var yun = info.getYunInfo().ToString();
            var spe = info.getSpecialString().ToString();

            StringBuilder stringBuilder = new StringBuilder("select  * from ci where ");
            StringBuilder tempStringBuilder = new StringBuilder();


            string tempShengString, tempYunString;
            int index = info.getIndex();
            // spe carries two characters per syllable, so halving its length gives the syllable
            // count; a 10-character spe gives 5.
            int len = spe.Length >> 1;

            // 如果长度为3，三位中受保护，不可作用，<br/>
            // 特别是长度为2时，截取不能作用
            // 以下情况属于受保护数组不可作用的范围
            // E.g:fuhaopaidingxi,在2位时
            // fuhaopaiding,long变short时，fuhaop需要关联出符号
            // uhaopaid,long变short时，uhaopa需要关联出排队
            // haopaidi,long变short时，haopai需要关联出排定
            // aopaidin,long变short时，aopaid需要关联出排定系
            // 以下情况属于可能作用的数组
            // codexiugai,在2位时，code需要关联出修改，oden需要关联出修改，dexi需要关联出修改
            // xiugaicode,在5位时，xiugai需要关联出修改code，iugai需要关联出修改
            // 情况属于其他的都不可以作用
            // E.g:将系统中的带出bug改完后再修改
            // jiangxitongzhongdai,将需要关联带和出
            // 将系统中的,在8位时，将需要关联出关带
            if (len == 3 && index == 1)
            {
                // Three syllables with index 1 produce no query, and the null is returned to the
                // caller.
                return null;
            }
            bool first = true;
            // 长度为3、长度为4 && 想要去除i*，其中i可以指代aoeuv
            for (int i = 1; i < len - 1; i++)
            {

                // The loop drops the last i syllables for i from 1 to len - 2. Example: len 5 and
                // a 5-character sheng give prefixes of 4, 3 and 2 characters. With index 2 the
                // 3-character prefix is skipped, leaving two conditions joined by " or ".
                tempShengString = sheng.Substring(0, sheng.Length - i);
                // The yun prefix is cut to the sheng length, so yun must be at least as long as
                // sheng or Substring throws.
                tempYunString = yun.Substring(0, sheng.Length - i);

                // 这段主要为一简字而服务
                // E.g: 以“guanghao”举例，当查询到“俩”时，同时第一位是大于2的长度时，
                // 那么“guanghao”，“guanghaoa=广州”作为关联词都应该查询到，
                // 不需要添加If判定，
                // 当不对当前的index进行处理时，广州在一简词库中不存在，
                // 无法查询含有“广州”，为了滤重，只能非index情况下查询
                // ，当是2位时查询
                if (tempShengString.Length != index + 1)
                {
                    // Same first-condition flag as in getBlurPinYinCommand: " or " only between
                    // emitted conditions.
                    if (first)
                    {
                        first = false;
                    }
                    else
                    {
                        tempStringBuilder.Append(" or ");
                    }
                    // Whether each column appears depends on the whole input's units, not on the
                    // shortened prefix.
                    appendShengYunCondition(tempStringBuilder, ref info.getShengInfo(), ref info.getYunInfo(), tempShengString, tempYunString);
                }
            }
            stringBuilder.Append(tempStringBuilder.ToString());
            DEBUG(nameof(getShortLengthCommandForCiku), stringBuilder);
            return stringBuilder;
        }

        protected virtual StringBuilder getShortLengthCommandForZiku(QueryInfoStructure info)
        {
            // Index 0 yields no query; callers see null.
            if (info.getIndex() == 0)
            {
                return null;
            }

            var sheng = info.getShengInfo().ToString();
            var yun = info.getYunInfo().ToString();


            StringBuilder stringBuilder = new StringBuilder("select  * from zi where ");
            StringBuilder tempStringBuilder = new StringBuilder();

            string tempShengString, tempYunString;
            // Only the first sheng and yun characters are matched, so both strings must be
            // non-empty. Example: sheng "bd" and yun "ao" give " ( sheng ='b' and  yun ='a') ".
            tempShengString = sheng.Substring(0, 1);
            tempYunString = yun.Substring(0, 1);
            this.appendShengYunCondition(tempStringBuilder, ref info.getShengInfo(), ref info.getYunInfo(), tempShengString, tempYunString);
            stringBuilder.Append(tempStringBuilder.ToString());
            DEBUG(nameof(getShortLengthCommandForZiku), stringBuilder);
            return stringBuilder;
        }

        protected virtual StringBuilder getShortLengthCommandAndNoShengForZiku(QueryInfoStructure info)
        {
            // Index 0 yields no query, as in getShortLengthCommandForZiku.
            if (info.getIndex() == 0)
            {
                return null;
            }
            var yun = info.getYunInfo().ToString();


            StringBuilder stringBuilder = new StringBuilder("select  * from zi where ");

            {
                string tempYunString;
                tempYunString = yun.Substring(0, 1);
                // The zi row must have sheng '0', the same value getNoneShengCommandForZi matches,
                // and the first yun character of the input.
                stringBuilder.Append(" sheng ='0' and yun ='" + tempYunString + "' ");
            }
            DEBUG(nameof(getShortLengthCommandAndNoShengForZiku), stringBuilder);
            return stringBuilder;
        }

        /// <summary>
        /// This wraps one sheng/yun pair in parentheses and closes the last open literal. Example:
        /// sheng "b?" with yun "ao", neither unit all unknown, gives " ( sheng glob 'b?' and  yun
        /// ='ao') ".
        /// </summary>
        private void appendShengYunCondition(StringBuilder stringBuilder, ref InfoUnit shengInfo, ref InfoUnit yunInfo, string shengCondition, string yunCondition)
        {
            stringBuilder.Append(" (");
            var done = appendShengCondition(ref shengInfo, stringBuilder, shengCondition);
            appendYunCondition(ref yunInfo, stringBuilder, yunCondition, done);
            stringBuilder.Append("') ");
        }

        /// <summary>
        /// A yun clause is emitted only when the unit has a known part. When a sheng clause came
        /// first, "' and " closes its literal before the yun clause starts.
        /// </summary>
        private void appendYunCondition(ref InfoUnit info, StringBuilder stringBuilder, string tempYunString, bool done)
        {
            if (!info.isAllUnknow())
            {
                if (done)
                {
                    stringBuilder.Append("' and ");
                }
                if (tempYunString.Contains("?"))
                {
                    stringBuilder.Append(" yun glob '");
                }
                else
                {
                    stringBuilder.Append(" yun ='");
                }
                stringBuilder.Append(tempYunString);
            }
        }

        /// <summary>
        /// A '?' in the string switches from equality to glob, where '?' matches any one character.
        /// The return value tells appendYunCondition whether a literal is left open.
        /// </summary>
        private bool appendShengCondition(ref InfoUnit info, StringBuilder stringBuilder, string tempShengString)
        {
            if (!info.isAllUnknow())
            {
                if (tempShengString.Contains("?"))
                {
                    stringBuilder.Append(" sheng glob '");
                }
                else
                {
                    stringBuilder.Append(" sheng ='");
                }
                stringBuilder.Append(tempShengString);
                return true;
            }
            return false;
        }


        // 查询一简时查询关联时
        protected virtual StringBuilder getBeyondLengthCommand(QueryInfoStructure info)
        {
            // This builds a ci query for rows whose sheng and yun extend the input, and excludes
            // the input's own spe when the pinyin is not complete.
            InfoUnit shengInfo = info.getShengInfo();
            InfoUnit yunInfo = info.getYunInfo();
            var sheng = shengInfo.ToString();
            var yun = yunInfo.ToString();
            var spe = info.getSpecialString().ToString();
            StringBuilder stringBuilder = new StringBuilder("select  * from ci where ");
            StringBuilder cacheShengString = new StringBuilder();
            StringBuilder cacheYunString = new StringBuilder();
            if (shengInfo.isUnknowInside())
            {
                // With unknowns, "?*" after the pattern requires at least one more character.
                // Example: "b?" becomes glob 'b??*'.
                cacheShengString.Append(" sheng glob '").Append(sheng).Append("?*");
            }
            else
            {
                // Without unknowns, a range bounded above by getUpString is used; the strict lower
                // bound excludes a row equal to the prefix itself.
                cacheShengString.Append(" sheng >'").Append(sheng).Append("' and sheng <'").Append(getUpString(sheng));
            }
            if (yunInfo.isUnknowInside())
            {
                cacheYunString.Append(" yun glob '").Append(yun).Append("?*");
            }
            else
            {
                cacheYunString.Append(" yun >'").Append(yun).Append("' and yun <'").Append(getUpString(yun));
            }

            // 以下为了提高查询速度，将sheng或yun空闲程度最大的索引限制放在前面
            if (sheng != null && sheng.Length > 0 && sheng[0] == '?')
            {
                // When sheng starts with '?', the yun clause leads, in line with the yun-first
                // ind_y and indc_y indexes. The sheng clause is then dropped entirely if every
                // sheng is unknown.
                stringBuilder.Append(cacheYunString);
                if (!shengInfo.isAllUnknow())
                {
                    stringBuilder.Append("' and").Append(cacheShengString);
                }
            }
            else
            {
                stringBuilder.Append(cacheShengString);
                if (!yunInfo.isAllUnknow())
                {
                    stringBuilder.Append("' and").Append(cacheYunString);
                }
            }
            if (!info.isCompletePY())
            {
                stringBuilder.Append("' and spe != '").Append(spe);
            }
            // This closes whichever literal is still open, after the sheng, yun or spe clause.
            stringBuilder.Append("'");

            DEBUG(nameof(getBeyondLengthCommand), stringBuilder);
            return stringBuilder;
        }

        // 以下两个方法相同，仅则
        // 一个是改词库，一个是改字库
        protected virtual StringBuilder getNoShengMuCommandForCi(QueryInfoStructure info)
        {
            // The table comes from info.length() inside getNoShengMuCommand, so this and the zi
            // wrapper produce identical SQL for the same input.
            var str = getNoShengMuCommand(info);
            DEBUG(nameof(getNoShengMuCommandForCi), str);
            return str;
        }

        protected virtual StringBuilder getNoShengMuCommandForZi(QueryInfoStructure info)
        {
            var str = getNoShengMuCommand(info);
            DEBUG(nameof(getNoShengMuCommandForZi), str);
            return str;
        }

        private static StringBuilder getNoShengMuCommand(QueryInfoStructure info)
        {
            var sheng = info.getShengInfo().ToString();
            var yun = info.getYunInfo().ToString();
            var spe = info.getSpecialString().ToString();
            // zi for one syllable, ci for more.
            var v = "select  * from zi where ";
            if (info.length() > 1)
            {
                v = "select  * from ci where ";
            }
            var stringBuilder = new StringBuilder(v);
            var tempBuilder = new StringBuilder();
            for (int i = 0; i < sheng.Length; i++)
            {
                // This swaps an unknown sheng for PYInformation.empty.store wherever that
                // syllable's yun is an independent yun. yun must be at least as long as sheng for
                // yun[i].
                if (sheng[i] == '?' && PYInformation.isInDependenceYun(yun[i]))
                {
                    tempBuilder.Append(PYInformation.empty.store);
                }
                else
                {
                    tempBuilder.Append(sheng[i]);
                }
            }
            // Glob is used only if some '?' survives the replacement; otherwise the sheng column
            // is compared exactly.
            if (tempBuilder.ToString().Contains("?"))
            {
                stringBuilder.Append(" sheng glob '").Append(tempBuilder);
            }
            else
            {
                stringBuilder.Append(" sheng = '").Append(tempBuilder);
            }

            stringBuilder.Append("' and ");

            if (info.getYunInfo().isUnknowInside())
            {
                stringBuilder.Append(" yun glob '").Append(yun).Append("' ");
            }
            else
            {
                stringBuilder.Append("yun ='").Append(yun).Append("' ");
            }
            // Unlike the same-length builder, this always excludes the input's spe, whether or not
            // the pinyin is complete.
            stringBuilder.Append(" and spe != '").Append(spe).Append("'");
            return stringBuilder;
        }

        // 以下三个函数相同，仅则
        // 一个是改词库，一个是改字库
        protected virtual StringBuilder getSameLengthCommandForCi(QueryInfoStructure info)
        {
            var str = getSameLengthCommand(info, "select  * from ci where ");
            DEBUG(nameof(getSameLengthCommandForCi), str);
            return str;
        }

        protected virtual StringBuilder getSameLengthCommandForZi(QueryInfoStructure info)
        {
            var str = getSameLengthCommand(info, "select  * from zi where ");
            DEBUG(nameof(getSameLengthCommandForZi), str);
            return str;
        }

        /// <summary>
        /// 构建等长度查询︱将要查询的拼音进行全长度的匹配查询
        /// 是一个比较通用、使用较多的语句
        /// </summary>
        /// <param name="info"></param>
        /// <returns>
        /// 查询语句
        /// </returns>
        protected virtual StringBuilder getSameLengthCommand(QueryInfoStructure info, String shengString, String yunString, String sqlHead)
        {
            StringBuilder shengStringBuilder = new StringBuilder();
            StringBuilder yunStringBuilder = new StringBuilder();
            var stringBuilder = new StringBuilder(sqlHead);
            // The glob choice comes from the info's units, not from the strings passed in, so
            // callers must pass strings consistent with info.
            if (info.getShengInfo().isUnknowInside())
            {
                shengStringBuilder.Append(" sheng glob '");
            }
            else
            {
                shengStringBuilder.Append(" sheng ='");
            }
            shengStringBuilder.Append(shengString);
            if (info.getYunInfo().isUnknowInside())
            {
                yunStringBuilder.Append(" yun glob '");
            }
            else
            {
                yunStringBuilder.Append(" yun ='");
            }
            yunStringBuilder.Append(yunString);

            // 以下为了提高查询
            if (shengString != null && shengString.Length > 0 && shengString[0] == '?')
            {
                // Same ordering rule as getBeyondLengthCommand: yun leads when sheng starts with
                // '?', and an all-unknown column is left out. The last literal stays open for the
                // caller to close.
                stringBuilder.Append(yunStringBuilder);
                // 如果是四个?或已经空闲就不发了。
                if (!info.getShengInfo().isAllUnknow())
                {
                    stringBuilder.Append("' and").Append(shengStringBuilder);
                }
            }
            else
            {
                stringBuilder.Append(shengStringBuilder);
                if (!info.getYunInfo().isAllUnknow())
                {
                    stringBuilder.Append("' and").Append(yunStringBuilder);
                }

            }
            return stringBuilder;
        }
        /// <summary>
        /// Example: sheng "b?" with an unknown inside, yun "ao", complete pinyin and the zi head
        /// give "select  * from zi where  sheng glob 'b?' and yun ='ao'". A not-complete input with
        /// spe "xy" adds " and spe != 'xy'".
        /// </summary>
        protected virtual StringBuilder getSameLengthCommand(QueryInfoStructure info, String sqlHead)
        {
            var sheng = info.getShengInfo().ToString();
            var yun = info.getYunInfo().ToString();
            var spe = info.getSpecialString().ToString();
            StringBuilder stringBuilder = getSameLengthCommand(info, sheng, yun, sqlHead);
            if (!info.isCompletePY())
            {
                stringBuilder.Append("' and spe != '").Append(spe);
            }
            stringBuilder.Append("'");

            DEBUG(nameof(getSameLengthCommand), stringBuilder);
            return stringBuilder;
        }

        protected virtual StringBuilder getNoneShengCommandForZi(QueryInfoStructure info)
        {
            var stringBuilder = new StringBuilder("select  * from zi where ");
            // The whole yun string is matched, so the ByIndex wrapper passes a truncated structure
            // to limit it.
            stringBuilder.Append("yun='").Append(info.getYunInfo().ToString()).Append("' and sheng ='0'");
            DEBUG(nameof(getNoneShengCommandForZi), stringBuilder);
            return stringBuilder;
        }

        protected virtual StringBuilder getSpecialCommandForZi(QueryInfoStructure info)
        {
            // Rows with sheng '0' are left out here because the zero-initial query covers them.
            var stringBuilder = getSpecialCommand(info, "select  * from zi where ").Append(" and sheng !='0' ");
            DEBUG(nameof(getSpecialCommandForZi), stringBuilder);
            return stringBuilder;
        }

        protected virtual StringBuilder getSpecialCommand(QueryInfoStructure info, String sqlHead)
        {
            var spe = info.getSpecialString().ToString();
            var stringBuilder = new StringBuilder(sqlHead);
            // The whole spe string is compared exactly, with no glob.
            stringBuilder.Append("spe='").Append(spe).Append("'");
            return stringBuilder;
        }
        protected virtual StringBuilder getSpecialCommandForCi(QueryInfoStructure info)
        {
            var stringBuilder = getSpecialCommand(info, "select  * from ci where ");
            DEBUG(nameof(getSpecialCommandForCi), stringBuilder);
            return stringBuilder;
        }
        /// <summary>
        /// insert into zi select * from extci group string order by fre desc 将频率置0；
        /// select * from zi group by string order by fre desc
        /// </summary>
        public StringBuilder getSelectCommandOrderByFre(String cikuName, bool isDesc)
        {
            // The table name is spliced into the SQL as given. Rows are grouped by the string
            // column and ordered by fre.
            var stringBuilder = new StringBuilder("select * from ");
            stringBuilder.Append(cikuName).Append(" group by string order by fre");
            if (isDesc)
            {
                stringBuilder.Append(" desc;");
            }
            else
            {
                stringBuilder.Append(" asc;");
            }

            return stringBuilder;
        }

        /// <summary>
        /// 生成sql语句
        /// </summary>
        /// <param name="command"></param>
        /// <param name="limitNum">限制query中可比较的结果</param>
        /// <returns></returns>
        public string generateSQLCommond(Func<QueryInfoStructure, StringBuilder> command, int limitNum)
        {
            // Every command runs against the stored info, whatever structure the caller holds. A
            // null result means "no statement" and is passed on as null.
            var stringBuilder = command(info);
            if (stringBuilder == null)
            {
                return null;
            }
            // Each non-empty line becomes its own statement ending in ";\n". The builders in this
            // class never emit a newline, so they yield one statement each.
            var array = System.Text.RegularExpressions.Regex.Split(stringBuilder.ToString(), "\n");
            stringBuilder.Clear();
            foreach (var item in array)
            {
                if (item == null || item.Length == 0)
                {
                    continue;
                }
                stringBuilder.Append(item);

                // segment search for zi
                if (isForZiCommand(command) && limitNum > 0)
                {
                    // Only zi-table commands get ordering by descending fre and a limit, and only
                    // when limitNum is positive. Example: limit 10 appends "  order by fre desc
                    // limit 10".
                    stringBuilder.Append("  order by fre desc ");
                    stringBuilder.Append(" limit ").Append(command == 超长度查询 ? 5 : limitNum);
                }
                // Ci-table statements end here without ordering or a limit.
                stringBuilder.Append(";").Append("\n");
            }
            return stringBuilder.ToString();
        }

        /// <summary>
        /// The built commands as SQL text, for callers that add their own limit.
        /// </summary>
        public override List<String> getCommandList()
        {
            // The built list runs in order against info, and null results from the shorter-prefix
            // builders are dropped. Statements carry no ';' and no limit.
            return getBuildCommandList().Select(command => command(info)?.ToString()).Where(sql => sql != null).ToList();
        }

        protected virtual string getLimitSQLCommand(StringBuilder temp)
        {
            // The builder passed in is changed in place as well as returned as a string, with a
            // fixed limit of 20.
            temp.Append("  order by fre desc ");
            temp.Append(" limit ").Append(20).Append(";");
            return temp.ToString();
        }
    }
    /// <summary>
    /// 输入法操作指定的数据库的一个实现
    /// </summary>
    public class BraraNoConnetionImp : BraraNoConnectionImplementBase
    {
        public BraraNoConnetionImp(IDataBasePath path) : base(path)
        {
        }

        /// <summary>
        /// No tables are created here; zi and ci come from OnUpdateVersion in this class.
        /// </summary>
        protected override void InitTable(SQLiteConnection conn)
        {
        }

        /// <summary>
        /// The blocks are cumulative and checked against the old version, so a new database runs
        /// all three in order and one already at 17 runs none. A higher getVersion needs a matching
        /// block here.
        /// </summary>
        public override void OnUpdateVersion(SQLiteConnection conn, int oldVersion)
        {
            if (oldVersion < 10)
            {
                // IF NOT EXISTS lets this block run again on an existing database without error.
                // SQLite does not enforce the varchar lengths.
                conn.Execute("CREATE TABLE IF NOT EXISTS zi(str text ,sheng varchar(1),yun varchar(1),fre integer,spe varchar(2));");
                conn.Execute("CREATE TABLE IF NOT EXISTS ci(str text ,sheng varchar(20),yun varchar(20),fre integer,spe varchar(20), attr integer default 0);");
                conn.Execute("CREATE TABLE IF NOT EXISTS singlesymbol(id integer ,string text,fre integer);");
                conn.Execute("CREATE TABLE IF NOT EXISTS emotion(id integer ,string text,fre integer);");
                conn.Execute("CREATE TABLE IF NOT EXISTS fastcontent(id integer ,string text,fre integer);");
                conn.Execute("CREATE TABLE IF NOT EXISTS commoncontent(id integer ,string text,fre integer);");
                conn.Execute("CREATE TABLE IF NOT EXISTS recentsymbol(id integer ,string text,fre integer);");

                // Sheng-first indexes serve the default clause order and spe-first ones serve
                // special-code queries. The yun-first ones serve queries that lead with yun when
                // sheng starts with '?'.
                conn.Execute("CREATE INDEX IF NOT EXISTS ind on zi(sheng, yun, spe, fre);");
                conn.Execute("CREATE INDEX IF NOT EXISTS ind_s on zi(spe, fre);");
                conn.Execute("CREATE INDEX IF NOT EXISTS ind_y on zi(yun, sheng, spe, fre);");
                conn.Execute("CREATE INDEX IF NOT EXISTS indc on ci(sheng, yun, spe, fre);");
                conn.Execute("CREATE INDEX IF NOT EXISTS indc_s on ci(spe, fre);");
                conn.Execute("CREATE INDEX IF NOT EXISTS indc_y on ci(yun, sheng, spe, fre);");
                conn.Execute("CREATE INDEX IF NOT EXISTS indc_str on ci(str, fre);");
            }
            // Any database older than 16 gets this step, including one just created by the block
            // above.
            if (oldVersion < 16)
            {
                sql.UpdateCi.UpdateForVersion12(conn);
            }
            if (oldVersion < 17)
            {
                sql.UpdateCi.UpdateForVersion17(conn);
            }
        }

        public override int getVersion()
        {
            // Compared against the stored version to decide which upgrade blocks run.
            return 17;
        }
    }
}
