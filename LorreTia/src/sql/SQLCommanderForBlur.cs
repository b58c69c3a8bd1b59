/*
 * Builds SQLite query text for fuzzy pinyin lookups against the ci and zi tables, matching the
 * sheng and yun columns against lists of InfoUnit alternatives. The cat*Condition helpers each
 * append one parenthesized OR group and report whether they wrote anything. The command builders
 * join these groups with ' and ' and leave a group out when it is empty or all its units are
 * unknown. Exact units match with '=', units with unknown characters match with glob, and the
 * extend variant matches only longer values. An spe != filter hides rows equal to the special
 * string for incomplete pinyin, and getNoShengMuCommand always adds it.
 */
using SQLite;
using FenroRa;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace LorreTia.sql
{
    public class SQLCommanderForBlur : SQLCommander
    {
        /// <summary>
        /// Has an empty body, so the DEBUG calls in this class do nothing.
        /// </summary>
        private static void DEBUG(string methodName, object content)
        {
        }

        public SQLCommanderForBlur(PinYinOrBiHuaVectors vectors) : base(vectors)
        {
        }

        protected override StringBuilder getBeyondLengthCommand(QueryInfoStructure info)
        {
            StringBuilder result = new StringBuilder("select  * from ci where ");
            // The ' and ' is appended only after a non-empty sheng group. If the yun group then
            // adds nothing, that trailing ' and ' of five characters is cut off again.
            if (catShengConditionWithExtend(result, info.BlurShengs))
            {
                result.Append(" and ");
            }
            if (!catYunConditionWithExtend(result, info.BlurYuns))
            {
                result.Length = result.Length - (" and ").Length;
            }

            //非全拼长度则屏蔽部分首词语。
            if (!info.isCompletePY())
            {
                result.Append(String.Format(" and spe != '{0}'", info.getSpecialString()));
            }
            return result;
        }

        protected override StringBuilder getNoShengMuCommandForZi(QueryInfoStructure info)
        {
            StringBuilder result = getNoShengMuCommand(info, "select  * from zi where ");
            DEBUG("getNoShengMuCommandForZi", result);
            return result;
        }

        private StringBuilder getNoShengMuCommand(QueryInfoStructure info, string head)
        {
            StringBuilder result = new StringBuilder(head);
            // Every sheng unit is used here, unknown ones included. Each '?' is replaced by the
            // store character of PYInformation.empty, and each unit is compared by equality.
            catConditionWithReplace(result, info.BlurShengs, "sheng", '?', PYInformation.empty.store);
            result.Append(" and ");
            catYunCondition(result, info.BlurYuns);
            // Unlike the other builders, this one adds the spe filter regardless of isCompletePY.
            result.Append(" and spe != '").Append(info.getSpecialString()).Append("'");
            return result;
        }

        protected override StringBuilder getNoShengMuCommandForCi(QueryInfoStructure info)
        {
            StringBuilder result = getNoShengMuCommand(info, "select  * from ci where ");
            DEBUG("getNoShengMuCommandForCi", result);
            return result;
        }

        protected override StringBuilder getShortLengthCommandForCiku(QueryInfoStructure info)
        {
            // Emits one same-length ci query per line, each for a shorter prefix. Example: with 5
            // vectors, i runs 4, 3 and 2, giving copies at indexes 3, 2 and 1. With fewer than 3
            // vectors the loop does not run, and an empty builder is returned.
            QueryInfoStructure copy = info.generateToNewByIndex();
            StringBuilder result = new StringBuilder();

            //执行了普通查询，故起始位应当为pv.size()-2
            for (int i = copy.getPinYinOrBiHuaVectors().size() - 1; i >= 2; i--)
            {
                QueryInfoStructure smallCopy = copy.generateToNewByIndex(i - 1);

                result.AppendLine(getSameLengthCommandForCi(smallCopy).ToString());
            }
            DEBUG("getShortLengthCommandForCiku", result);
            return result;
        }

        protected override StringBuilder getShortLengthCommandAndNoShengForZiku(QueryInfoStructure info)
        {
            // Returns null at index 0; otherwise the query is built for a copy taken at index 0.
            if (info.getIndex() == 0)
            {
                return null;
            }
            QueryInfoStructure copy = info.generateToNewByIndex(0);
            StringBuilder result = getNoneShengCommandForZi(copy);
            DEBUG("getShortLengthCommandAndNoShengForZiku", result);
            return result;
        }

        protected override StringBuilder getShortLengthCommandForZiku(QueryInfoStructure info)
        {
            if (info.getIndex() == 0)
            {
                return null;
            }
            QueryInfoStructure copy = info.generateToNewByIndex(0);
            StringBuilder result = getSameLengthCommandForZi(copy);
            DEBUG("getShortLengthCommandForZiku", result);
            return result;
        }

        protected override StringBuilder getNoneShengCommandForZi(QueryInfoStructure info)
        {
            StringBuilder result = new StringBuilder("select  * from zi where ");
            catYunCondition(result, info.BlurYuns);
            // Matches only rows whose sheng column holds '0', with any of the yun alternatives.
            result.Append(" and sheng ='0'");
            DEBUG("getNoneShengCommandForZi", result);
            return result;
        }


        protected override StringBuilder getSameLengthCommand(QueryInfoStructure info, string shengString, string yunString, string sqlHead)
        {
            //仅有韵母
            StringBuilder shengSb = new StringBuilder();
            StringBuilder YunSb = new StringBuilder();
            StringBuilder result = new StringBuilder(sqlHead);

            catShengCondition(shengSb, info.BlurShengs);
            catYunCondition(YunSb, info.BlurYuns);

            // When the sheng code starts with '?', the yun group leads, and the sheng group is
            // added only if the sheng info is not all unknown. Otherwise the sheng group leads and
            // the yun group follows unless the yun info is all unknown. Example: sheng code '?x'
            // with all-unknown sheng info yields just the yun group.
            if (shengString != null && shengString.Length > 0 && shengString[0] == '?')
            {
                result.Append(YunSb);
                //编码生成的声母为未知编码时
                if (!info.getShengInfo().isAllUnknow())
                {
                    result.Append(" and ").Append(shengSb);
                }
            }
            else
            {
                result.Append(shengSb);
                //编码生成的韵母为未知编码时
                if (!info.getYunInfo().isAllUnknow())
                {
                    result.Append(" and ").Append(YunSb);
                }
            }
            return result;
        }

        protected override StringBuilder getSameLengthCommand(QueryInfoStructure info, string sqlHead)
        {
            string shengString = info.getShengInfo().ToString();
            string yunString = info.getYunInfo().ToString();
            string specialString = info.getSpecialString().ToString();

            StringBuilder result = getSameLengthCommand(info, shengString, yunString, sqlHead);

            //若不是完整的拼音则屏蔽掉首部词语
            if (!info.isCompletePY())
            {
                result.Append(" and spe != '").Append(specialString).Append("'");
            }
            DEBUG("getSameLengthCommand", result);
            return result;
        }

        private bool catShengCondition(StringBuilder sb, List<InfoUnit> units)
        {
            return catCondition(sb, units, "sheng");
        }

        private bool catYunCondition(StringBuilder sb, List<InfoUnit> units)
        {
            return catCondition(sb, units, "yun");
        }

        private bool catShengConditionWithExtend(StringBuilder sb, List<InfoUnit> units)
        {
            return catConditionWithExtend(sb, units, "sheng");
        }

        private bool catYunConditionWithExtend(StringBuilder sb, List<InfoUnit> units)
        {
            return catConditionWithExtend(sb, units, "yun");
        }

        /// <summary>
        /// Writes '(' and then one term per unit, skipping all-unknown units and joining the rest
        /// with ' or '. A unit with an unknown inside becomes a glob with its text as is; any other
        /// unit becomes an equality. Example: known units a and b give (col = 'a' or col = 'b').
        /// With no term, the two characters '()' are removed, leaving the builder as before.
        /// </summary>
        private bool catCondition(StringBuilder sb, List<InfoUnit> units, string shengOrYun)
        {
            bool hasCat = false;

            sb.Append("(");
            foreach (InfoUnit unit in units)
            {
                if (unit.isAllUnknow())
                {
                    continue;
                }

                if (hasCat)
                {
                    sb.Append(" or ");
                }
                hasCat = true;

                if (unit.isUnknowInside())
                {
                    sb.Append(String.Format("{0} glob '{1}'", shengOrYun, unit.getString()));
                }
                else
                {
                    sb.Append(String.Format("{0} = '{1}'", shengOrYun, unit.getString()));
                }
            }
            sb.Append(")");

            if (!hasCat)
            {
                sb.Length = sb.Length - 2;
            }
            return hasCat;
        }



        /// <summary>
        /// Has the same shape as catCondition, but keeps every unit, all-unknown ones too, and
        /// always uses equality after swapping oldChar for newChar in the unit text.
        /// </summary>
        private bool catConditionWithReplace(StringBuilder sb, List<InfoUnit> units, string shengOrYun, char oldChar, char newChar)
        {
            bool hasCat = false;

            sb.Append("(");
            foreach (InfoUnit unit in units)
            {
                if (hasCat)
                {
                    sb.Append(" or ");
                }
                hasCat = true;

                StringBuilder value = unit.getString();
                sb.Append(shengOrYun + " = '" + value.ToString().Replace(oldChar, newChar) + "'");
            }
            sb.Append(")");

            if (!hasCat)
            {
                sb.Length = sb.Length - 2;
            }
            return hasCat;
        }

        /// <summary>
        /// Matches only values longer than the unit. A unit with unknowns becomes glob 'X?*', which
        /// needs at least one more character after X. A known unit becomes the open range col &gt;
        /// X and col &lt; SQLCommanderBase.getUpString(X), which excludes X itself.
        /// </summary>
        private bool catConditionWithExtend(StringBuilder sb, List<InfoUnit> units, string shengOrYun)
        {
            bool hasCat = false;

            sb.Append("(");
            foreach (InfoUnit unit in units)
            {
                if (unit.isAllUnknow())
                {
                    continue;
                }

                if (hasCat)
                {
                    sb.Append(" or ");
                }
                hasCat = true;


                if (unit.isUnknowInside())
                {
                    sb.Append(String.Format("{0} glob '{1}?*'", shengOrYun, unit.getString()));
                }
                else
                {
                    sb.Append(String.Format("({0} > '{1}' and {2} <'{3}')", shengOrYun, unit.getString(), shengOrYun, SQLCommanderBase.getUpString(unit.getString().ToString())));
                }
            }
            sb.Append(")");

            if (!hasCat)
            {
                sb.Length = sb.Length - 2;
            }
            return hasCat;
        }
    }
}
