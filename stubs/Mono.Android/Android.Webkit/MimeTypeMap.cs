// Stand-in for Android.Webkit.MimeTypeMap: file extensions and their MIME types.
using System.Collections.Generic;

namespace Android.Webkit
{
	public class MimeTypeMap : Java.Lang.Object
	{
		/// <summary>
		/// Only six extensions are known here, and any other gives null; Android's table holds far
		/// more.
		/// </summary>
		static readonly Dictionary<string, string> types = new Dictionary<string, string> {
			["txt"] = "text/plain", ["db"] = "application/octet-stream", ["png"] = "image/png",
			["jpg"] = "image/jpeg", ["jpeg"] = "image/jpeg", ["apk"] = "application/vnd.android.package-archive",
		};

		public static MimeTypeMap Singleton { get; } = new MimeTypeMap ();

		// The extension of a URL's last segment, "" when it has none.
		public static string GetFileExtensionFromUrl (string url)
		{
			if (string.IsNullOrEmpty (url))
				return "";
			var end = url.IndexOfAny (new [] { '#', '?' });
			var path = end < 0 ? url : url.Substring (0, end);
			var name = path.Substring (path.LastIndexOf ('/') + 1);
			var dot = name.LastIndexOf ('.');
			return dot < 0 ? "" : name.Substring (dot + 1);
		}

		public string GetMimeTypeFromExtension (string extension)
			=> extension != null && types.TryGetValue (extension.ToLowerInvariant (), out var type) ? type : null;
	}
}
