/*
 * Opens a compose window for feedback mail, with the recipient, subject and body filled in,
 * through the system chooser.
 */
using System;
using Android.App;
using Android.Content;
using DroidLib;
using FenroRa;

namespace CyroLix.Droid
{
    public class Email_Droid : IEmail
    {
        public Email_Droid()
        {
        }
        public void openEmail()
        {
            try
            {
                // ActionSendto with a mailto Uri offers only email apps, unlike ActionSend, which
                // offers any sharing target.
                Intent intent = new Intent(Intent.ActionSendto);
                intent.SetData(global::Android.Net.Uri.FromParts("mailto", "feedback@mail.example", null));
                intent.PutExtra(Intent.ExtraSubject, "致输入法作者");
                intent.PutExtra(Intent.ExtraText, "请写下您的建议或者遇到的问题...");
                Activity activity = MainContext.ActivityContext;
                // The chooser lets the user pick the mail app each time instead of using a saved
                // default.
                activity.StartActivity(Intent.CreateChooser(intent, "反馈建议"));
            }
            catch (Exception ex)
            {
            }
        }

    }
}
