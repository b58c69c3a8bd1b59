/*
 * Holds a replaceable static settings store, in memory by default, and compares integer values in
 * AppSet.Instance against the copies kept here.
 */
using System;

namespace FenroRa
{
    public abstract class IMESet
    {
        protected static AppSet imeSet = new AppSetOnMemoryImp();

        public static AppSet Instance { get => imeSet; set => imeSet = value ; }

        /// <summary>
        /// When the values differ, the callback runs first and then the AppSet value is copied into
        /// this store. The next check with an unchanged value therefore runs actionElse.
        /// </summary>
        private static void CheckCount(string key1, string key2, Action actionWhenNoEqual,Action actionElse = null)
        {
            try
            {
                if (AppSet.Instance.getInt(key1) != Instance.getInt(key2))
                {
                    actionWhenNoEqual?.Invoke();
                    Instance.save(key2, AppSet.Instance.getInt(key1));
                }
                else
                {
                    actionElse?.Invoke();
                }
            }
            catch (Exception e)
            {
                ErrorReporter.Report(e);
            }
        }

        public static void CheckCount(string key, Action actionWhenNoEqual, Action actionElse = null)
        {
            CheckCount(key, key, actionWhenNoEqual, actionElse);
        }
    }
}
