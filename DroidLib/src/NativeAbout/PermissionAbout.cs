/*
 * Checks runtime permissions and, when one is missing, asks the system for it. Below API level 23
 * permissions are granted at install time, so each check returns true there. A false result means
 * the permission was not held at the time of the call. The request is asynchronous, so the caller
 * must check again after the user responds. Every request uses request code 1.
 */
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using FenroRa;
using System;

namespace DroidLib.NativeAbout
{
    public class PermissionAbout
    {
        public PermissionAbout()
        {
        }

        public static bool isGrantRecordAudio(Context context)
        {
            try
            {
                if ((int)Build.VERSION.SdkInt >= 23)
                {
                    // The context is cast to Activity without a type check; if the cast fails, the
                    // exception is caught, its message is written to SHDebug, and false is
                    // returned.
                    if (context.CheckSelfPermission(Android.Manifest.Permission.RecordAudio) != Permission.Granted)
                    {
                        ((Android.App.Activity)context).RequestPermissions(
                            new String[] { Android.Manifest.Permission.RecordAudio }, 1);
                        return false;
                    }
                }
                return true;
            }
            catch (Exception e)
            {
                SHDebug.Instance.write(e.Message);
            }
            return false;
        }
        public static bool isGrantExternalRW(Context context)
        {
            if ((int)Build.VERSION.SdkInt >= 23)
            {
                // Granted status is judged by write access only, but read and write are requested
                // together. Unlike the audio check there is no try block, so a failed Activity
                // cast here throws out of the method.
                if (context.CheckSelfPermission(Android.Manifest.Permission.WriteExternalStorage) != Permission.Granted)
                {
                    ((Android.App.Activity)context).RequestPermissions(
                        new String[] {
                            Android.Manifest.Permission.ReadExternalStorage
                            , Android.Manifest.Permission.WriteExternalStorage },
                        1);
                    return false;
                }
            }
            return true;
        }
        public static bool isGrantReadPhoneState(Context context)
        {
            if ((int)Build.VERSION.SdkInt >= 23)
            {
                if (context.CheckSelfPermission(Android.Manifest.Permission.ReadPhoneState) != Permission.Granted)
                {
                    if (context is Android.App.Activity)
                        ((Android.App.Activity)context).RequestPermissions
                            (new String[] { Android.Manifest.Permission.ReadPhoneState }, 1);
                    return false;
                }
            }
            return true;
        }
        public static bool isGrantWifiState(Context context)
        {
            return isGrant(context, Android.Manifest.Permission.AccessWifiState);
        }
        public static bool isGrant(Context context,string permission)
        {
            if ((int)Build.VERSION.SdkInt >= 23)
            {
                if (context.CheckSelfPermission(permission) != Permission.Granted)
                {
                    // A context that is not an Activity, such as a service, gets false without any
                    // request being made.
                    if ((context is Android.App.Activity))
                        ((Android.App.Activity)context).RequestPermissions
                            (new String[] { permission }, 1);
                    return false;
                }
            }
            return true;
        }
    }
}
