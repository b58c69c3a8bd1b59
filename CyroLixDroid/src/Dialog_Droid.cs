/*
 * Shows a native text-entry dialog and passes the entered text to a callback, falling back to the
 * hint when the user confirms with an empty field.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using DroidLib;
using FenroRa;

namespace CyroLix.Droid
{
    public class Dialog_Droid : IDialog
    {
        public Dialog_Droid()
        {
        }

        public void ShowEntry(string title, string message, string textHold, Action<string> okAction)
        {
            AlertDialog.Builder builder = new AlertDialog.Builder(MainContext.ActivityContext);
            builder.SetTitle(title);
            builder.SetMessage(message);
            // The EditText is created per call and captured by the OK handler, which reads it when
            // the button is pressed.
            global::Android.Widget.EditText edit = new global::Android.Widget.EditText(MainContext.ActivityContext);
            edit.Hint = textHold;
            builder.SetView(edit);
            builder.SetPositiveButton("确定", (sender, e) =>
            {
                string content = edit.Text;
                // An empty entry is replaced by the hint, so a blank field with hint "abc" calls
                // okAction("abc").
                if (content.Equals(""))
                {
                    content = edit.Hint;
                }
                okAction(content);
            });
            // Cancel only closes the dialog; okAction is not called.
            builder.SetNegativeButton("取消", (sender, e) =>
            {
                return;
            });
            builder.Show();
        }
    }
}
