/*
 * Persists app settings as Android SharedPreferences behind the AppSet API. Init must run first
 * with a Context. It builds one instance over the "setting" file for appSet and another over
 * "ime_setting" for IMESet.Instance, so both share this code but keep separate data.
 */
using Android.Content;
using System;
using System.Linq;
using System.Text;
using FenroRa;

namespace DroidNativeLib
{
    public class AppSet_Droid : AppSet
    {
        private ISharedPreferences plist;

        public static void Init(Context context)
        {
            appSet = new AppSet_Droid(context.GetSharedPreferences("setting", FileCreationMode.Append));
            //record ime
            IMESet.Instance = new AppSet_Droid(context.GetSharedPreferences("ime_setting", FileCreationMode.Append));
        }

        private AppSet_Droid(ISharedPreferences plist)
        {
            this.plist = plist;
        }

        protected AppSet_Droid()
        {
        }

        /// <summary>
        /// A missing key reads as false, 0 or an empty string, never null.
        /// </summary>
        public override bool getBoolean(string Key)
        {
            return plist.GetBoolean(Key, false);
        }

        public override int getInt(string Key)
        {
            return plist.GetInt(Key, 0);
        }

        public override string getStr(string Key)
        {
            return plist.GetString(Key, "");
        }

        public override void save(string key, bool value)
        {
            // Each save opens its own editor and commits synchronously, so the value is written
            // before the call returns.
            ISharedPreferencesEditor editor = plist.Edit();
            editor.PutBoolean(key, value);
            editor.Commit();
        }

        public override void save(string key, int value)
        {
            ISharedPreferencesEditor editor = plist.Edit();
            editor.PutInt(key, value);
            editor.Commit();
        }

        public override void save(string key, string value)
        {
            ISharedPreferencesEditor editor = plist.Edit();
            editor.PutString(key, value);
            editor.Commit();
        }

        /// <summary>
        /// Reads the current value (0 if absent) and stores it plus one, so 4 becomes 5. Any
        /// exception from the read or write is swallowed and returned as false.
        /// </summary>
        public override bool plusOne(string key)
        {
            try
            {
                save(key, getInt(key) + 1);
            }
            catch (Exception ex)
            {
                return false;
            }
            return true;
        }

    }
}
