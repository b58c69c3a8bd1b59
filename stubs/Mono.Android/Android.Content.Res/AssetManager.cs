// Stand-in for Android.Content.Res.AssetManager: the files shipped in the app's Assets folder.
using System.IO;

namespace Android.Content.Res
{
	public class AssetManager : Java.Lang.Object
	{
		readonly string folder;

		internal AssetManager (string folder)
		{
			this.folder = folder;
		}

		// As on Android, a missing asset throws FileNotFoundException.
		public Stream Open (string fileName) => System.IO.File.OpenRead (System.IO.Path.Combine (folder, fileName));
	}
}
