/*
 * Opens external destinations by launching view intents from the activity in MainContext: a
 * group-join link built from a key, a fixed group key, a tg: link, a forum page and any given URL.
 * joinQQGroup reports whether the launch started; the other methods report failures through
 * ErrorReporter and return normally.
 */
using System;
using Android.Content;
using Android.Net;
using Android.OS;
using DroidLib;
using FenroRa;

namespace CyroLix.Droid
{
    public class GotoGroup_Droid : IGoto
    {
        public GotoGroup_Droid()
        {
        }

        public bool joinQQGroup(string key)
        {
            Intent intent = new Intent();
            // The key is appended to the end of an already-encoded link, so it must be usable in a
            // URL as given.
            intent.SetData(global::Android.Net.Uri.Parse
            ("mqqopensdkapi://bizAgent/qm/qr?url=http%3A%2F%2Fqm.qq.com%2Fcgi-bin%2Fqm%2Fqr%3Ffrom%3Dapp%26p%3Dandroid%26k%3D"+key));
            try
            {
                MainContext.ActivityContext.StartActivity(intent);
                // True means only that an app accepted the intent, not that the join succeeded.
                return true;
            }
            catch (Exception e)
            {
                // 未安装手Q或安装的版本不支持
                return false;
            }
        }
        public void goToQQ()
        {
            // The result of joinQQGroup is discarded, so a failed launch goes unnoticed here.
            this.joinQQGroup("YOUR_QQ_GROUP_KEY");
        }
        public void goToTelegram()
        {
            Intent intent = new Intent();
            intent.SetAction(Intent.ActionView);
            // The tg scheme is handled only by an installed app that registers it; otherwise
            // StartActivity throws and the error is reported.
            intent.SetData(global::Android.Net.Uri.Parse("tg://resolve?domain=example_ime"));
            try
            {
                MainContext.ActivityContext.StartActivity(intent);
            }
            catch (Exception ex)
            {
                ErrorReporter.Report(ex);
            }
        }
        public void goToForum()
        {
            Intent intent = new Intent();
            intent.SetAction(Intent.ActionView);
            intent.SetData(global::Android.Net.Uri.Parse("https://forum.ime.example"));
            try
            {
                MainContext.ActivityContext.StartActivity(intent);
            }
            catch (Exception ex)
            {
                ErrorReporter.Report(ex);
            }
        }

        public void gotoUrl(string path)
        {
            Intent intent = new Intent();
            intent.SetAction(Intent.ActionView);
            // Uri.Parse does not validate the path, so a bad or unhandled URL shows up as an
            // exception from StartActivity.
            intent.SetData(global::Android.Net.Uri.Parse(path));
            try
            {
                MainContext.ActivityContext.StartActivity(intent);
            }
            catch (Exception ex)
            {
                ErrorReporter.Report(ex);
            }
        }
    }
}
