/*
 * Formats a set on one line, such as "{1,2}", in the set's enumeration order, and can print that
 * line.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace FenroRa.@extension
{
    public static class SetExtension
    {
        public static void PrintOnOneLine<T>(this ISet<T> set)
        {
            Console.WriteLine(ToOneLineString(set));
        }

        public static string ToOneLineString<T>(this ISet<T> set)
        {
            StringBuilder sb = new StringBuilder();
            foreach (T item in set)
            {
                // A comma is added only after content, so an empty set gives "{}", and a first
                // item whose ToString is empty adds no comma.
                if (sb.Length > 0)
                {
                    sb.Append(",");
                }
                sb.Append(item.ToString());
            }

            return "{" + sb.ToString() + "}";
        }

    }
}
