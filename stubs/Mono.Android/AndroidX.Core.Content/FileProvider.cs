// Stand-in for AndroidX.Core.Content.FileProvider: content URIs that share the app's files.
using Android.Content;

namespace AndroidX.Core.Content
{
	public class FileProvider : Java.Lang.Object
	{
		public static Android.Net.Uri GetUriForFile (Context context, string authority, Java.IO.File file)
			=> Android.Net.Uri.Parse ("content://" + authority + "/" + System.Uri.EscapeDataString (file.Name));
	}
}
