/*
 * Builds two queries for characters by stroke string, each ordered by descending frequency. The
 * first takes exact matches; the second takes strings sorting strictly between the input and
 * getUpString of it.
 */
using System;
using System.Collections.Generic;
using SQLite;

namespace FenroRa.sql.bihua
{
    public class ZiWithBiHuaSQLCommander : SQLCommanderBase
    {
        private readonly string inputBihua;

        public ZiWithBiHuaSQLCommander(string bihua)
        {
            inputBihua = bihua;

        }

        public override List<string> getCommandList()
        {
            List<string> list = new List<string>();
            list.Add("select * from zi where bihua ='" + escapeQuote(inputBihua) + "' order by fre desc ");
            list.Add("select * from zi where bihua > '" + escapeQuote(inputBihua) + "' and bihua < '" + escapeQuote(getUpString(inputBihua)) + "' order by fre desc");
            return list;
        }

        /// <summary>
        /// Doubles single quotes so the value stays inside the SQL string literal, e.g. "a'b"
        /// becomes "a''b"; null passes through as null.
        /// </summary>
        private static string escapeQuote(string value)
        {
            return value?.Replace("'", "''");
        }
    }
}
