/*
 * ForPrint joins a collection's items into one string with a separator, converting each item
 * through the optional function or ToString.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace FenroRa.helper
{
    public static class StringHelper
    {
        public static string ForPrint<T>(this ICollection<T> list, string splitStr = ",", Func<T, string> toStringFunc = null)
        {
            StringBuilder sb = new StringBuilder();
            foreach (var item in list)
            {
                // The separator is added only after content, so [1,2,3] gives "1,2,3", and an item
                // that renders as empty at the start adds no separator.
                if (sb.Length > 0)
                {
                    sb.Append(splitStr);
                }

                // A supplied function replaces ToString for every item.
                if (toStringFunc != null)
                {
                    sb.Append(toStringFunc(item));
                }
                else
                {
                    sb.Append(item.ToString());
                }
            }
            return sb.ToString();
        }
    }
}
