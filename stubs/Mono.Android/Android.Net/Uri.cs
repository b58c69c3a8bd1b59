// Stand-in for Android.Net.Uri: a URI reference, kept as its text.
using Android.OS;

namespace Android.Net
{
	public abstract class Uri : Java.Lang.Object, IParcelable
	{
		public static Uri Parse (string uriString) => new StringUri (uriString);

		public static Uri FromFile (Java.IO.File file) => new StringUri ("file://" + file.AbsolutePath);

		public static Uri FromParts (string scheme, string ssp, string fragment)
			=> new StringUri (scheme + ":" + System.Uri.EscapeDataString (ssp ?? "") + (fragment == null ? "" : "#" + System.Uri.EscapeDataString (fragment)));

		// The path of a file:// or content:// URI, unescaped, and its last part.
		public string Path => new System.Uri (ToString ()).LocalPath;
		public string LastPathSegment => System.IO.Path.GetFileName (Path);

		sealed class StringUri : Uri
		{
			readonly string text;

			public StringUri (string text)
			{
				this.text = text;
			}

			public override string ToString () => text;
		}
	}
}
