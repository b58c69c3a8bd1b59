/*
 * Opens a folder or a URL in another app through intents started from the activity in MainContext,
 * reporting any failure to ErrorReporter.
 */
using System;
using Android.Content;
using Android.Net;
using Android.Widget;
using DroidLib;
using Java.IO;
using FenroRa.base_interface;

namespace CyroLix.Droid
{
    public class OpenMethod_Droid : IOpenMethod
    {
        public OpenMethod_Droid()
        {
            
        }

        public void openDir(string path)
        {
            try
            {
                File file = new File(path);
                // The folder shown is the path's parent, so "/sdcard/a/b.txt" opens "/sdcard/a"; a
                // path with no parent makes new File(null) throw, which ends in the catch.
                File parentFile = new File(file.Parent);
                Intent i = new Intent(Intent.ActionGetContent);
                i.SetDataAndType(global::Android.Net.Uri.FromFile(parentFile), "*/*");
                // CategoryOpenable limits the picker to items that can be opened as streams.
                i.AddCategory(Intent.CategoryOpenable);
                DroidLib.MainContext.ActivityContext.StartActivity(i);
            }
            catch (Exception ex)
            {
                FenroRa.ErrorReporter.Report(ex);
                // The toast tells the user the folder could not be shown.
                Toast.MakeText(DroidLib.MainContext.ActivityContext, "无法打开指定的文件夹", ToastLength.Long).Show();
            }
        }

        public void openUrl(string url)
        {
            try
            {
                // ActionView with a parsed Uri opens the URL in whatever app handles its scheme,
                // usually the browser.
                Intent browserIntent = new Intent(Intent.ActionView, global::Android.Net.Uri.Parse(url));
                DroidLib.MainContext.ActivityContext.StartActivity(browserIntent);
            }
            catch(Exception ex)
            {
                FenroRa.ErrorReporter.Report(ex);
            }
        }
    }
}
