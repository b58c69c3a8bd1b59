/*
 * Joins a list of strings into one string, with the given separator between items.
 */
using System.Collections.Generic;
using System.Text;

namespace FenroRa.@extension
{
    public static class ListExtension
    {
        public static string CombineWith(this IList<string> list, string separator)
        {
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < list.Count; i++)
            {
                // The separator is added only once the builder has content, so leading empty
                // strings add none, and ["", "a"] joined with "," gives "a".
                if (sb.Length > 0)
                {
                    sb.Append(separator);
                }

                sb.Append(list[i]);
            }

            return sb.ToString();
        }
    }
}
