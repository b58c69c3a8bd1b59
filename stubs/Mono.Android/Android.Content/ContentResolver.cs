// Stand-in for Android.Content.ContentResolver: the way to other apps' content providers. Of those,
// only the phone's contacts answer here (their display names, which a host fills in); a query to
// any other provider finds none and, as on Android, answers null. A file that is handed over is
// read from its path.
using System.Collections.Generic;

namespace Android.Content
{
	public class ContentResolver : Java.Lang.Object
	{
		// The contacts provider's rows: one display name each.
		public static List<string> Contacts { get; } = new List<string> ();

		public Android.Database.ICursor Query (Android.Net.Uri uri, string [] projection, string selection, string [] selectionArgs, string sortOrder)
			=> uri.ToString () == "content://com.android.contacts/contacts" ? new Rows (Contacts) : null;

		public System.IO.Stream OpenInputStream (Android.Net.Uri uri) => System.IO.File.OpenRead (uri.Path);

		// A cursor over one column of rows.
		sealed class Rows : Java.Lang.Object, Android.Database.ICursor
		{
			readonly List<string> rows;
			int position = -1;

			public Rows (List<string> rows)
			{
				lock (rows)
					this.rows = new List<string> (rows);
			}

			public bool MoveToNext () => ++position < rows.Count;
			public string GetString (int columnIndex) => rows [position];
			public void Close ()
			{
			}
		}
	}
}
