// Stand-in for the file picker plug-in (Plugin.FilePicker, not served): it asks Android for a file
// through an activity of its own that starts ACTION_GET_CONTENT for a result, and gives the chosen
// file, or null when the pick is cancelled.
using System.IO;
using System.Threading.Tasks;
using Android.App;
using Android.Content;

namespace Plugin.FilePicker
{
    public static class CrossFilePicker
    {
        public static FilePickerImplementation Current { get; } = new FilePickerImplementation();
    }

    public class FilePickerImplementation
    {
        public Task<FileData> PickFile()
        {
            var activity = new FilePickerActivity();
            ContextImpl.Attach(activity);
            activity.StartActivityForResult(new Intent(Intent.ActionGetContent).SetType("*/*"), FilePickerActivity.RequestCode);
            return activity.Picked.Task;
        }
    }

    // The plug-in's activity: it waits for the picker's answer.
    class FilePickerActivity : Activity
    {
        internal const int RequestCode = 1;
        internal readonly TaskCompletionSource<FileData> Picked = new TaskCompletionSource<FileData>();

        protected override void OnActivityResult(int requestCode, Result resultCode, Intent data)
        {
            Picked.TrySetResult(resultCode == Result.Ok && data?.Data != null ? new FileData(ContentResolver, data.Data) : null);
        }
    }

    /// <summary>
    /// A picked file, read through the content resolver.
    /// </summary>
    public class FileData
    {
        readonly ContentResolver resolver;
        readonly Android.Net.Uri uri;

        internal FileData(ContentResolver resolver, Android.Net.Uri uri)
        {
            this.resolver = resolver;
            this.uri = uri;
        }

        public Stream GetStream() => resolver.OpenInputStream(uri);
    }
}
