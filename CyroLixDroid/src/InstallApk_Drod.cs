/*
 * Hands an APK at a file path to the system installer by sending a VIEW intent with the APK MIME
 * type from the activity held in MainContext. On API 24 and above the file is exposed through a
 * FileProvider URI, and on older versions as a plain file URI.
 */
using System;
using FenroRa.base_interface;
using Android.App;
using DroidLib;
using Java.IO;
using Android.OS;
using Android.Content;
using Android.Net;
using AndroidX.Core.Content;
using Android.Content.Res;

namespace CyroLix.Droid
{
    public class InstallApk_Drod : IInstallApk
    {
        /// <summary>
        /// The activity is read once, when the object is constructed, so an activity set in
        /// MainContext later is not seen by this instance.
        /// </summary>
        Android.App.Activity activity = MainContext.ActivityContext;

        public void install(string filePath)
        {
            Intent install_intent = new Intent("android.intent.action.VIEW");
            install_intent.AddFlags(ActivityFlags.NewTask);

            Java.IO.File file = new Java.IO.File(filePath);
            /**
             * * 在Android7.0之后，不能直接操作含有file://的Uri,回车android.os.FileUriExposedException异常
             * <br>需要通过FileProvider封装过的路径，提供给外部调用
             * <br>参考 https://developer.android.com/reference/android/support/v4/content/FileProvider.html
             */
            Android.Net.Uri data;
            if ((int)Build.VERSION.SdkInt>= 24)
            {
                //授权APP对某一个具体Intent的URI临时访问权限(给intent加flag)
                install_intent.SetFlags(ActivityFlags.GrantReadUriPermission); // 7.0以后，系统要求授予临时uri读取权限，安装完毕以后，系统会自动收回权限，该过程没有用户交互
                // The authority is the package name plus ".fileprovider", and it has to match a
                // provider declared in the app manifest or GetUriForFile throws.
                data = FileProvider.GetUriForFile(activity, activity.PackageName+ ".fileprovider", file);//参数二:fileprovider绝对路径
            }
            else {
                data = Android.Net.Uri.FromFile(file);
            }
            install_intent.SetDataAndType(data, "application/vnd.android.package-archive");
            activity.StartActivity(install_intent);
        }
    }
}
