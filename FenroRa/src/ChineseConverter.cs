/*
 * Converts Chinese text between scripts through a lazily created IChineseConverter, gated by a
 * process-wide traditional flag. Init must run first, because getInstance returns null until it
 * does. convert applies the conversion only when the flag is on, and convertOpposeSet only when it
 * is off; both share one converter instance.
 */
using System;

namespace FenroRa
{
    public class ChineseConverter : IChineseConverter
    {
        private readonly Func<IChineseConverter> converterCreateFunc;

        static bool isUsingTraditionalChinese;

        IChineseConverter converter;

        private static ChineseConverter instance;

        public static bool IsUsingTraditionalChinese
        {
            get => isUsingTraditionalChinese;
            set => isUsingTraditionalChinese = value;
        }

        private ChineseConverter(Func<IChineseConverter> c)
        {
            this.converterCreateFunc = c;
        }

        public static void Init(Func<IChineseConverter> c)
        {
            instance = new(c);
        }

        public static ChineseConverter getInstance()
        {
            return instance;
        }

        public string convert(string str)
        {
            if (!isUsingTraditionalChinese)
            {
                // Turning the flag off drops the cached converter, so the next conversion builds a
                // fresh one from the factory.
                converter = null;
                return str;
            }

            return convertIgnoreSet(str);
        }

        public string convertOpposeSet(string str)
        {
            if (isUsingTraditionalChinese)
            {
                return str;
            }

            return convertIgnoreSet(str);
        }

        private string convertIgnoreSet(string str)
        {
            IChineseConverter current = converter;
            if (current == null)
            {
                // Creation is double-checked, with the factory delegate as the lock object, so
                // concurrent first calls build only one converter.
                lock (converterCreateFunc)
                {
                    current = converter;
                    if (current == null)
                    {
                        current = converterCreateFunc();
                        converter = current;
                    }
                }
            }

            // Calls into the shared converter are serialized by locking on it.
            lock(current)
            {
                return current.convert(str);
            }
        }
    }
}
