/*
 * Provides removeHalf, which keeps every other entry of a dictionary in enumeration order and
 * empties the original.
 */
using System.Collections.Generic;

namespace FenroRa.@extension
{
    public static class DictionaryExtension
    {
        public static Dictionary<T, E> removeHalf<T, E>(this Dictionary<T, E> cis)
        {
            Dictionary<T, E> res = new Dictionary<T, E>();
            int index = 0;
            foreach (KeyValuePair<T, E> item in cis)
            {
                // Keeps the entries at positions 0, 2, 4 and so on, so five entries leave three,
                // and the source is cleared afterwards.
                if (index++ % 2 == 0)
                {
                    res.Add(item.Key, item.Value);
                }
            }
            cis.Clear();
            return res;
        }
    }
}
