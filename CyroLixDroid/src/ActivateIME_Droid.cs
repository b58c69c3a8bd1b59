/*
 * Bridges the app's input-method setup screens to Android: it opens the system input-method
 * settings or picker, and reports whether this app's keyboard is enabled or set as the default.
 * Every method resolves its context through MainContext.ActivityContext, so an activity must be
 * registered there before any call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Android.OS;
using Android.Views;
using Android.Widget;
using DroidLib;
using FenroRa;

namespace CyroLix.Droid
{
    public class ActivateIME_Droid : IActivateIME
    {
        public ActivateIME_Droid()
        {
            
        }
        public void goToActivateIME()
        {
            // ActionInputMethodSettings opens the system list where the user switches keyboards on
            // or off; the app cannot enable itself, so the user is sent there.
            global::Android.Content.Intent intent = new global::Android.Content.Intent(global::Android.Provider.Settings.ActionInputMethodSettings);
            MainContext.ActivityContext.StartActivity(intent);
        }

        public void openIMEPicker()
        {
            global::Android.Views.InputMethods.InputMethodManager inputMethodManager = (global::Android.Views.InputMethods.InputMethodManager)MainContext.ActivityContext.GetSystemService(global::Android.Content.Context.InputMethodService);
            // The picker is the system dialog for choosing among keyboards that are already
            // enabled, so it only helps after isMyInputMethodEnable returns true.
            inputMethodManager.ShowInputMethodPicker();
        }

        public bool isMyInputMethodEnable()
        {
            global::Android.Content.Context context = MainContext.ActivityContext;
            global::Android.Views.InputMethods.InputMethodManager inputMethodManager = (global::Android.Views.InputMethods.InputMethodManager)context.GetSystemService(global::Android.Content.Context.InputMethodService);
            // EnabledInputMethodList holds only the keyboards the user has switched on, so a
            // keyboard that is installed but disabled is not found here.
            IList<global::Android.Views.InputMethods.InputMethodInfo> enabledIMEList = inputMethodManager.EnabledInputMethodList;
            foreach (global::Android.Views.InputMethods.InputMethodInfo info in enabledIMEList )
            {
                string packageName = info.PackageName;
                // The match is on package name alone, so any input-method service declared by this
                // package counts; an empty list falls through to false.
                if (packageName.Equals(context.PackageName))
                {
                    return true;
                }
            }
            return false;
        }

        public bool isMyInputMethodDefault()
        {
            global::Android.Content.Context context = MainContext.ActivityContext;
            // DefaultInputMethod holds the component id of the current keyboard, in the form
            // package/service, which is why a package-name substring test is enough to match.
            string id = global::Android.Provider.Settings.Secure.GetString(context.ContentResolver, global::Android.Provider.Settings.Secure.DefaultInputMethod);
            // The setting can come back null when no default is set, so it is checked before
            // Contains.
            if (id == null || !id.Contains(context.PackageName))
            {
                return false;
            }
            return true;
        }
    }
}
