/*
 * Forwards clipboard text to ClipProvider.addData. initClipboardListener registers one shared
 * static listener on the system clipboard. Each primary-clip change reads the first item's text
 * and hands it to AddClipData, which drops null or empty strings. ReleaseListener removes that
 * same listener instance, which is why it is held in a static field. Every step catches exceptions
 * and passes them to ErrorReporter instead of throwing.
 */
using Android.Content;
using FenroRa;
using System;

namespace DroidLib.NativeAbout
{
    public class ClipProvider_Droid
    {
        public ClipProvider_Droid()
        {
        }
        private static ClipListener what = new ClipListener();
        private static void AddClipData(String s)
        {
            try
            {
                if (s == null || s.Equals(""))
                {
                    return;
                }
                new ClipProvider(AppSet.Instance).addData(s);
            }
            catch (System.Exception e)
            {
                ErrorReporter.Report(e);
            }
        }

        public static void initClipboardListener(Context context)
        {
            try
            {
                ClipboardManager clipboard = (ClipboardManager)context.GetSystemService(Context.ClipboardService);
                // Registration uses the caller's context, while release and the change callback
                // get the clipboard through MainContext.ServiceContext.
                clipboard?.AddPrimaryClipChangedListener(what);
            }
            catch (System.Exception e)
            {
                ErrorReporter.Report(e);
            }
        }

        public static void ReleaseListener()
        {
            try
            {
                ClipboardManager clipboard = (ClipboardManager)MainContext.ServiceContext.GetSystemService(Context.ClipboardService);
                clipboard?.RemovePrimaryClipChangedListener(what);
            }
            catch (System.Exception e)
            {
                ErrorReporter.Report(e);
            }
        }


        private class ClipListener : Java.Lang.Object, ClipboardManager.IOnPrimaryClipChangedListener
        {
            public void OnPrimaryClipChanged()
            {
                try
                {
                    ClipboardManager clipboard = (ClipboardManager)MainContext.ServiceContext.GetSystemService(Context.ClipboardService);
                    ClipData clip = clipboard?.PrimaryClip;

                    // Only the first item of a multi-item clip is passed on; clips whose first
                    // item has no text are ignored.
                    if (null != clip && clip.ItemCount > 0)
                    {
                        ClipData.Item text = clip.GetItemAt(0);
                        if (text == null || text.Text == null)
                        {
                            return;
                        }
                        AddClipData(text.Text + "");
                    }
                }
                catch (System.Exception e)
                {
                    ErrorReporter.Report(e);
                }
            }
        }
    }
}
