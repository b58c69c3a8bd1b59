/*
 * Reports the platform label and this package's version code and version name, read through
 * PackageManager from the registered activity context.
 */
using Android.Content;
using Android.Content.PM;
using DroidLib;
using FenroRa;

namespace CyroLix.Droid
{
    public class GetVersion_Droid : IGetVersion
    {
        public GetVersion_Droid()
        {
        }

        public string getPlatformName()
        {
            return "河图";
        }

        public int getBuildNumber()
        {
            Context context = MainContext.ActivityContext;
            PackageManager pm = context.PackageManager;
            // Flags 0 asks for basic package info only, which already includes the version fields.
            PackageInfo info = pm.GetPackageInfo(context.PackageName, 0);
            // VersionCode is the integer build number from the manifest, as opposed to the display
            // string returned by getVersionNumber.
            return info.VersionCode;
        }

        public string getVersionNumber()
        {
            Context context = MainContext.ActivityContext;
            PackageManager pm = context.PackageManager;
            PackageInfo info = pm.GetPackageInfo(context.PackageName, 0);
            return info.VersionName;
        }
    }
}
