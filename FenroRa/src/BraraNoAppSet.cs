/*
 * Provides a string-keyed store for boolean, integer and string settings through the static
 * Instance, which starts as a dictionary-backed implementation kept only in memory.
 */
using System;
using System.Collections.Generic;

namespace FenroRa
{
    public abstract class AppSet : IAppSet
    {
        /// <summary>
        /// This is protected and static, so a derived class can replace what Instance returns.
        /// </summary>
        protected static AppSet appSet = new AppSetOnMemoryImp();

        public static AppSet Instance
        {
            get
            {
                return appSet;
            }
        }

        protected AppSet()
        {
        }

        public bool isStrValueEqual(String key1, String key2)
        {
            // An absent first key compares as "": the result is true when key2 holds "", and false
            // when key2 is also absent.
            return (getStr(key1) ?? "").Equals(getStr(key2));
        }

        public abstract bool getBoolean(string Key);
        public abstract int getInt(string Key);
        public abstract string getStr(string Key);
        public abstract bool plusOne(string key);
        public abstract void save(string key, string value);
        public abstract void save(string key, int value);
        public abstract void save(string key, bool value);
    }

    internal class AppSetOnMemoryImp : AppSet
    {
        private Dictionary<string, object> dict = new Dictionary<string, object>();

        public override bool getBoolean(string Key)
        {
            // Absent keys read as false here, as 0 in getInt and as null in getStr. A value saved
            // under a different type makes the cast throw.
            return dict.ContainsKey(Key) && (bool)dict[Key];
        }

        public override int getInt(string Key)
        {
            if (dict.ContainsKey(Key))
            {
                return (int)dict[Key];
            }
            return 0;
        }

        public override string getStr(string Key)
        {
            if (dict.ContainsKey(Key))
            {
                return (string)dict[Key];
            }
            return null;
        }

        /// <summary>
        /// A missing key returns false and stays missing, so a counter must be saved once before it
        /// can be incremented.
        /// </summary>
        public override bool plusOne(string Key)
        {
            if (dict.ContainsKey(Key))
            {
                dict[Key] = (int)dict[Key] + 1;
                return true;
            }
            return false;
        }

        public override void save(string Key, string value)
        {
            dict[Key] = value;
        }

        public override void save(string Key, int value)
        {
            dict[Key] = value;
        }

        public override void save(string Key, bool value)
        {
            dict[Key] = value;
        }
    }
}
