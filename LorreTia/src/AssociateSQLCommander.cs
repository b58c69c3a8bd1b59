/*
 * Builds one SQL query over the ci table that matches rows whose str lies strictly between a
 * trailing piece of the content and its getUpString bound, joins these ranges with or and sorts by
 * fre, highest first.
 */
using FenroRa;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace LorreTia
{
    public class AssociateSQLCommander : SQLCommanderBase
    {
        private string content;

        public AssociateSQLCommander(string content)
        {
            this.content = content;
        }

        public override List<string> getCommandList()
        {
            List<string> lst = new List<string>();

            Regex regex = new Regex(@"^[一 - 龥]+$");

            // Takes the last one, two and three characters where they exist: "abcd" gives "d",
            // "cd" and "bcd", while a one-character content gives only one piece.
            for (int i = 1; i < 4 && i <= content.Length; i++)
            {
                string temp = content.Substring(content.Length - i, i);

                lst.Add(temp);
            }

            StringBuilder sb = new StringBuilder("select  * from ci where ");

            // Set true after the first range, so " or " goes only before the second and later
            // ranges.
            bool isFirst = false;
            foreach (var item in lst)
            {
                if(isFirst)
                {
                    sb.Append(" or ");
                }
                isFirst = true;

                sb.Append("(str > \"" + item.Replace("\"", "\"\"") + "\" and str < \"" + getUpString(item).Replace("\"", "\"\"") + "\")");
            }

            sb.Append("  order by fre desc ");

            return new List<string>() { sb.ToString() };
        }
    }
}
