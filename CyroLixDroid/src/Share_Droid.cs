/*
 * Shares files and text through the system chooser. shareFile(path) turns one path into a Uri with
 * getFileUri and passes it to shareMultipleFiles as a one-item list; shareUrl sends plain text
 * through shareMsg. The static helpers build ACTION_SEND or ACTION_SEND_MULTIPLE intents and set
 * the MIME type from the request.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Net;
using Android.Webkit;
using AndroidX.Core.Content;
using DroidLib;
using Java.IO;
using FenroRa;

namespace CyroLix.Droid
{
    public class Share_Droid : IShare
    {
        public Share_Droid()
        {
        }
        
        public void shareFile(string path)
        {
            // Both this call and the Activity below use MainContext.ActivityContext, so it must be
            // set.
            global::Android.Net.Uri uri = getFileUri(MainContext.ActivityContext, new global::Java.IO.File(path));
            Activity activity = MainContext.ActivityContext;
            List<Android.OS.IParcelable> uris = new List<Android.OS.IParcelable>();
            // A one-item list sends shareMultipleFiles down its single-file branch, where the MIME
            // type is inferred from the extension.
            uris.Add(uri);
            shareMultipleFiles(activity, uris);
        }

        public void shareUrl(string title, string msg)
        {
            // Title and message are joined as "title:msg" in the body, and the title is also used
            // as the subject.
            shareMsg(MainContext.ActivityContext, "分享", title, title + ":" + msg, null);
        }


        public static global::Android.Net.Uri getFileUri(global::Android.Content.Context context, global::Java.IO.File file)
        {
            global::Android.Net.Uri fileUri = null;
            if ((int)global::Android.OS.Build.VERSION.SdkInt < 24)
            {
                fileUri = global::Android.Net.Uri.FromFile(file);
            }
            else
            {
                /**
                 * 7.0 起不再允许直接使用file Uri方式，应该替换为FileProvider
                 */
                fileUri = FileProvider.GetUriForFile(context, "com.brarano.version4.fileprovider", file);
            }
            return fileUri;
        }

        public static void shareMsg(global::Android.Content.Context context, 
            string activityTitle, string msgTitle, string msgText, 
            string imgPath)
        {
            Intent intent = new Intent(Intent.ActionSend);
            // A null or empty imgPath sends text only.
            if (imgPath == null || imgPath.Equals(""))
            {
                intent.SetType("text/plain"); // 纯文本
            }
            else
            {
                global::Java.IO.File f = new global::Java.IO.File(imgPath);
                // If imgPath names no existing file, no type and no stream are set, and only the
                // subject and text are sent.
                if (f != null && f.Exists() && f.IsFile)
                {
                    intent.SetType("image/jpg");
                    // This is a plain file Uri, which Android blocks from SDK 24 unlike the
                    // FileProvider Uri from getFileUri.
                    global::Android.Net.Uri u = global::Android.Net.Uri.FromFile(f);
                    intent.PutExtra(Intent.ExtraStream, u);
                }
            }
            intent.PutExtra(Intent.ExtraSubject, msgTitle);
            intent.PutExtra(Intent.ExtraText, msgText);
            // NewTask lets the chooser start from a context that is not an activity.
            intent.SetFlags(ActivityFlags.NewTask);
            context.StartActivity(Intent.CreateChooser(intent, activityTitle));
        }

        public static void sendMultiple(Context context, List<Android.OS.IParcelable> list)
        {
            Intent share = new Intent(Intent.ActionSendMultiple);
            share.SetType("image/*");
            share.PutParcelableArrayListExtra(Intent.ExtraStream, list);
            share.PutExtra(Intent.ExtraSubject, "");
            share.PutExtra(Intent.ExtraText, "");
            share.PutExtra(Intent.ExtraTitle, "");
            share.SetFlags(ActivityFlags.NewTask);
            context.StartActivity(Intent.CreateChooser(share, "发送"));
        }


        public static void shareFile(Android.Content.Context context, global::Android.Net.Uri uri)
        {

            Intent intent = new Intent(Intent.ActionSend);
            intent.PutExtra("subject", "");
            intent.PutExtra("body", "");
            intent.PutExtra(Intent.ExtraStream, uri);
            // The type comes from the Uri's ending: "backup.gz" gives application/x-gzip,
            // "notes.txt" gives text/plain, and any other ending gives application/octet-stream.
            if (uri.ToString().EndsWith(".gz"))
            {
                intent.SetType("application/x-gzip");
            }
            else if (uri.ToString().EndsWith(".txt"))
            {
                intent.SetType("text/plain");
            }
            else
            {
                intent.SetType("application/octet-stream");
            }
            // This intent goes straight to the system without a chooser.
            context.StartActivity(intent);
        }


        // help with multiple files share
        public static void shareMultipleFiles(Context context, List<Android.OS.IParcelable> uris)
        {
            // A count above one selects ACTION_SEND_MULTIPLE; an empty list takes the single
            // branch and uris[0] throws.
            bool multiple = uris.Count > 1;
            Intent intent = new Intent(multiple ? Intent.ActionSendMultiple : Intent.ActionSend);
            if (multiple)
            {
                intent.SetType("*/*");
                intent.PutParcelableArrayListExtra(Intent.ExtraStream, uris);
            }
            else
            {
                Android.OS.IParcelable uri = uris[0];
                // The extension is read from the Uri text, for example "report.txt" gives "txt",
                // which MimeTypeMap maps to text/plain.
                string ext = Android.Webkit.MimeTypeMap.GetFileExtensionFromUrl(uri.ToString());
                string mime = Android.Webkit.MimeTypeMap.Singleton.GetMimeTypeFromExtension(ext);
                if (mime == null)
                {
                    mime = "*/*";
                }

                intent.PutExtra(Android.Content.Intent.ExtraTitle, "");

                intent.SetType(mime);
                intent.PutExtra(Intent.ExtraStream, uri);
            }
            context.StartActivity(Intent.CreateChooser(intent, "Share"));
        }
    }
}
