/*
 * Lets shared code pick an image by starting the system chooser and returning a task that waits on
 * a TaskCompletionSource held by MainActivity.
 */
using System;
using System.IO;
using System.Threading.Tasks;
using Android.Content;
using Android.Database;
using Android.Net;
using Android.Webkit;
using FenroRa;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

namespace CyroLix.Droid
{
    public class PicturePickerImplementation : IPicturePicker
    {
        public PicturePickerImplementation()
        {
        }

        public Task<Stream> GetImageStreamAsync()
        {
            try
            {
                Intent intent = new Intent();
                intent.SetType("image/*");

                intent.SetAction(Intent.ActionGetContent);

                // The cast yields null if Forms.Context is not MainActivity; the next line then
                // throws and the call returns null.
                global::com.cyrolix.MainActivity activity = (Xamarin.Forms.Forms.Context as global::com.cyrolix.MainActivity);//获取安卓原生的MainActivity
                // ParameterPool.PickImageId is the request code that identifies this pick when the
                // result comes back to the activity.
                activity.StartActivityForResult(Intent.CreateChooser(intent, "Select Picture"), ParameterPool.PickImageId);
                // A new source per call replaces any earlier one, so only the latest pending
                // request can be completed.
                activity.PickImageTaskCompletionSource = new TaskCompletionSource<Stream>();
                return activity.PickImageTaskCompletionSource.Task;
            }
            catch (Exception ex) {
                ErrorReporter.Report(ex);
            }
            // On failure the method returns null, not a faulted task, so callers must check before
            // awaiting.
            return null;
        }

    }
}
