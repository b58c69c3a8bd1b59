/*
 * Hashes strings to 64-bit values by feeding each UTF-16 char as two bytes, low byte then high
 * byte, into a multiply-xor step that looks up a 256-entry table. The table is built once, on
 * first use of the class, by running a xorshift generator from a fixed seed, so equal input gives
 * equal hashes on every run. The multi-argument overloads carry one running hash across their
 * arguments, so where a string is split does not change the result.
 */
using System.Runtime.CompilerServices;

namespace LorviVan
{
    /// <summary>
    /// Hashes strings to a 64-bit value. The table comes from a fixed seed, so results are
    /// identical across runs and can be stored in the database.
    /// </summary>
    public static class Hash
    {
        /// <summary>
        /// Static initializers run in text order, and createLookupTable uses only its own seed, so
        /// it does not need HSTART or HMULT to be set first.
        /// </summary>
        private static long[] byteTable = createLookupTable();
        private static long HSTART = 1349303770470715811L;
        private static long HMULT = 7664345821815920749L;

        private static long[] createLookupTable()
        {
            long[] byteTable = new long[256];
            long h = 0x544B2FBACAAF1684L;
            // Every entry continues the xorshift sequence from the previous h; none restarts from
            // the seed.
            for (int i = 0; i < 256; i++)
            {
                // Each entry is taken after 31 rounds of the three shifts, so neighbouring entries
                // lie 31 steps apart in the sequence.
                for (int j = 0; j < 31; j++)
                {
                    // On long, >> is an arithmetic shift, so a negative h fills its top bits with
                    // ones.
                    h = (h >> 7) ^ h;
                    h = (h << 11) ^ h;
                    h = (h >> 10) ^ h;
                }
                byteTable[i] = h;
            }
            return byteTable;
        }

        /// <summary>
        /// Same as hashing the parts of a split string: hashCode("a b") equals
        /// hashCode("a", " ", "b").
        /// </summary>
        public static long hashCode(string str)
        {
            // An empty second string runs no loop iterations, so the result is exactly the
            // one-string hash.
            return hashCode(str, "");
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public unsafe static long hashCode(string str1, string str2)
        {
            long h = HSTART;
            long hmult = HMULT;
            fixed (long* ptr = byteTable)
            {
                // A null argument throws at .Length before any hashing happens.
                int len = str1.Length;
                //对于每一个str中的字节进行hash计算
                fixed (char* strptr = str1.ToCharArray())
                {
                    for (int i = 0; i < len; i++)
                    {
                        char ch = strptr[i];
                        // The product wraps modulo 2^64 outside a checked context, and & 0xff
                        // keeps every index in 0..255; for 'A' (0x41), entry 0x41 is mixed in,
                        // then entry 0x00.
                        h = (h * hmult) ^ ptr[ch & 0xff];
                        h = (h * hmult) ^ ptr[(ch >> 8) & 0xff];
                    }
                }

                // Only len is reset; h carries on from str1.
                len = str2.Length;
                //对于每一个str中的字节进行hash计算
                fixed (char* strptr = str2.ToCharArray())
                {
                    for (int i = 0; i < len; i++)
                    {
                        char ch = strptr[i];
                        h = (h * hmult) ^ ptr[ch & 0xff];
                        h = (h * hmult) ^ ptr[(ch >> 8) & 0xff];
                    }
                }
            }

            return h;
        }

        /// <summary>
        /// Gives the same value as hashing str1 + str2 + str3 as one string.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public unsafe static long hashCode(string str1, string str2, string str3)
        {
            long h = HSTART;
            long hmult = HMULT;
            fixed (long* ptr = byteTable)
            {
                int len = str1.Length;
                //对于每一个str中的字节进行hash计算
                fixed (char* strptr = str1.ToCharArray())
                {
                    for (int i = 0; i < len; i++)
                    {
                        char ch = strptr[i];
                        h = (h * hmult) ^ ptr[ch & 0xff];
                        h = (h * hmult) ^ ptr[(ch >> 8) & 0xff];
                    }
                }

                len = str2.Length;
                //对于每一个str中的字节进行hash计算
                fixed (char* strptr = str2.ToCharArray())
                {
                    for (int i = 0; i < len; i++)
                    {
                        char ch = strptr[i];
                        h = (h * hmult) ^ ptr[ch & 0xff];
                        h = (h * hmult) ^ ptr[(ch >> 8) & 0xff];
                    }
                }

                len = str3.Length;
                //对于每一个str中的字节进行hash计算
                fixed (char* strptr = str3.ToCharArray())
                {
                    for (int i = 0; i < len; i++)
                    {
                        char ch = strptr[i];
                        h = (h * hmult) ^ ptr[ch & 0xff];
                        h = (h * hmult) ^ ptr[(ch >> 8) & 0xff];
                    }
                }
            }
            return h;
        }
    }
}
