/*
 * Builds one prefix query on the english table. The input is lower-cased, and the query selects
 * strings strictly between it and the same text with its last character raised by one, most
 * frequent first.
 */
using System;
using System.Collections.Generic;


namespace FenroRa {
    public class EnglishSQLCommander : SQLCommanderBase {
        private string content;

        public EnglishSQLCommander(string content) {
            this.content = content;
        }

        public override List<string> getCommandList() {
            var str = content.ToLower();

            var commond = new List<string>();

            // Example: "ab" gives str > 'ab' and str < 'ac', which matches "abc" but not "ab"
            // itself.
            commond.Add("select * from english where str> '" + SqlText.Escape(str) + "' and str < '" + SqlText.Escape(getUpString(str)) + "' order by fre desc ");

            return commond;
        }






    }
}
