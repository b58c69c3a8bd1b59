using System;

namespace FenroRa.@extension
{
    public static partial class ArrayExtension
    {
        /// <summary>
        /// Two nulls are equal, one null is not; elements are compared with Equals.
        /// </summary>
        public static bool IsContentEqual<T>(this T[] array0, T[] array1)
        {
            if (array0 == null || array1 == null) return array0 == null && array1 == null;
            if (array0.Length != array1.Length) return false;
            for (int i = 0; i < array0.Length; i++)
            {
                if (!Equals(array0[i], array1[i])) return false;
            }
            return true;
        }
    }
}
