// Stand-in for Android.Content.ContentResolver: the way to other apps' content providers. No other
// app runs here, so a query finds no provider and, as on Android, answers null; a file that is
// handed over is read from its path.
namespace Android.Content
{
	public class ContentResolver : Java.Lang.Object
	{
		public Android.Database.ICursor Query (Android.Net.Uri uri, string [] projection, string selection, string [] selectionArgs, string sortOrder) => null;

		public System.IO.Stream OpenInputStream (Android.Net.Uri uri) => System.IO.File.OpenRead (uri.Path);
	}
}
