/*
 * Provides array and list helpers: indexed iteration over flat and jagged arrays, console printing
 * of elements, copying a list of cloneable items, and an element-wise equality test for jagged
 * arrays that reports any exception and returns false.
 */
using FenroRa.candicoder;
using System;
using System.Collections.Generic;
using System.Text;

namespace FenroRa.@extension
{
    public static partial class ArrayExtension
    {
        /// <summary>
        /// Calls the action with each element and its index in order, so ["a","b"] gives ("a",0)
        /// and then ("b",1).
        /// </summary>
        public static void ForEachWithIndex<T>(this T[] array, Action<T, int> action)
        {
            for (int i = 0; i < array.Length; i++)
            {
                action(array[i], i);
            }
        }

        /// <summary>
        /// Visits rows in order and each row's elements from left to right, and rows may differ in
        /// length.
        /// </summary>
        public static void ForEachWithIndex<T>(this T[][] array, Action<T, int, int> action)
        {
            for (int row = 0; row < array.Length; row++)
            {
                for (int i = 0; i < array[row].Length; i++)
                {
                    action(array[row][i], row, i);
                }
            }
        }

        public static void PrintEveryLine<T>(this T[] array)
        {
            foreach (T t in array)
            {
                // This overload calls t.ToString() itself, while the IList overload passes each
                // element straight to Console.WriteLine.
                Console.WriteLine(t.ToString());
            }
        }

        public static void PrintEveryLine<T>(this IList<T> list)
        {
            for (int i = 0; i < list.Count; i++)
            {
                Console.WriteLine(list[i]);
            }
        }

        public static void PrintOnOneLine<T>(this IList<T> list)
        {
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < list.Count; i++)
            {
                // Every element, including the last, is followed by a space.
                sb.Append(list[i]).Append(" ");
            }
            Console.WriteLine(sb.ToString());
        }

        /// <summary>
        /// Each Clone result is cast back to T, so how deep the copy goes depends on each type's
        /// Clone.
        /// </summary>
        public static List<T> Clone<T>(this List<T> list) where T : System.ICloneable
        {
            List<T> result = new List<T>(list.Count);
            list.ForEach(o => result.Add((T)o.Clone()));
            return result;
        }


        public static bool IsContentEqual<T>(this T[][] array0, T[][] array1)
        {
            try
            {
                // Two null arrays count as equal, while exactly one null makes them unequal.
                if (array0 == null && array1 == null) return true;
                else if ((array0 == null && array1 != null) || (array0 != null && array1 == null)) return false;

                if (array0.Length != array1.Length) return false;

                for (int i = 0; i < array0.Length; i++)
                {
                    // Each row is compared with the one-dimensional IsContentEqual overload of
                    // this partial class.
                    if (!array0[i].IsContentEqual(array1[i])) return false;
                }

                return true;
            }
            catch (Exception e)
            {
                // Any exception raised while comparing is reported through ErrorReporter and
                // treated as not equal.
                ErrorReporter.Report(e);
            }
            return false;
        }

    }
}
