/*
 * Exposes key-value settings to shared code by passing each get, save and plusOne call through
 * unchanged to the AppSet.Instance object captured when the wrapper is created.
 */
using Android.Content;
using DroidLib;
using FenroRa;

namespace CyroLix.Droid
{
    public class AppSet_Droid : IAppSet
    {
        /// <summary>
        /// Read once at construction, so every wrapper forwards to the instance that existed at
        /// that moment.
        /// </summary>
        IAppSet set = AppSet.Instance;
        public AppSet_Droid()
        {
            
        }
        public bool getBoolean(string Key)
        {
            return set.getBoolean(Key);
        }

        public int getInt(string Key)
        {
            return set.getInt(Key);
        }

        public string getStr(string Key)
        {
            return set.getStr(Key);
        }

        /// <summary>
        /// The bool result comes straight from the wrapped implementation; this class adds no
        /// meaning to it.
        /// </summary>
        public bool plusOne(string key)
        {
            return set.plusOne(key);
        }
        public void save(string key, bool value)
        {
            set.save(key, value);
        }
        public void save(string key, int value)
        {
            set.save(key, value);
        }
        public void save(string key, string value)
        {
            set.save(key, value);
        }

    }
}
