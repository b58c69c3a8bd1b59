/*
 * Base for query builders. Subclasses return their SQL statements from getCommandList and can use
 * the shared ci and zi select prefixes, ordering fragments and limit helpers defined here.
 */
using System;
using System.Collections.Generic;


namespace FenroRa {
    public abstract class SQLCommanderBase {
        protected const String ORDER_BY_STR_AND_FRE = " order by length(str) desc , fre desc ";
        protected const String ORDER_BY_FRE = "  order by fre desc ";
        protected const String END = ";";
        protected const String LIMIT = " limit ";

        protected const String SELECT_FROM_CI_WHERE = "select  * from ci where ";
        protected const String SELECT_FROM_ZI_WHERE = "select  * from zi where ";

        protected const int MAX_WORD_NUMBER = 512;//最大查询数量
        protected const int MAX_ONE_WORDLINE_NUMBER = 20;//转换索引时每次查询的数据个数


        public abstract List<String> getCommandList();





        /// <summary>
        /// Builds an exclusive upper bound for a prefix range by incrementing the last char.
        /// Example: "ni" becomes "nj". Empty input is returned unchanged, and a last char of U+FFFF
        /// wraps to U+0000.
        /// </summary>
        public static String getUpString(String content) {
            var c = content.ToCharArray();
            if (c.Length == 0) {
                return content;
            }

            c[c.Length - 1]++;

            return new string(c);
        }



        /// <summary>
        /// Example: ("select * from zi", 5) gives "select * from zi limit 5;".
        /// </summary>
        public String generateSQLCommond(String command, int limitNum) {
            return string.Format("{0} limit {1};", command, limitNum);
        }



    }
}
