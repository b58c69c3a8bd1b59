// Stand-in for Java.IO.File: a file path on this machine.
namespace Java.IO
{
	/// <summary>
	/// A bare name's Parent is empty here; Java gives null.
	/// </summary>
	public class File : Java.Lang.Object
	{
		public File (string pathname)
		{
			Path = pathname;
		}

		public File (File parent, string child)
		{
			Path = System.IO.Path.Combine (parent.Path, child);
		}

		public string Path { get; }
		public string AbsolutePath => System.IO.Path.GetFullPath (Path);
		public string Name => System.IO.Path.GetFileName (Path);
		public string Parent => System.IO.Path.GetDirectoryName (Path);
		public bool IsFile => System.IO.File.Exists (Path);
		public bool IsDirectory => System.IO.Directory.Exists (Path);
		public bool Exists () => IsFile || IsDirectory;

		public override string ToString () => Path;
	}
}
