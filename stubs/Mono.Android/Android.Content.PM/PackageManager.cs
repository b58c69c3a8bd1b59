// Stand-in for Android.Content.PM.PackageManager: what is installed. Only this app is, at the
// version its AndroidManifest.xml names.
namespace Android.Content.PM
{
	public class PackageManager : Java.Lang.Object
	{
		internal PackageManager ()
		{
		}

		public PackageInfo GetPackageInfo (string packageName, int flags)
		{
			var app = Android.App.ContextImpl.Instance;
			if (packageName != app.PackageName)
				throw new NameNotFoundException (packageName);
			int.TryParse (app.Manifest ("versionCode"), out var code);
			return new PackageInfo { PackageName = packageName, VersionCode = code, VersionName = app.Manifest ("versionName") };
		}

		public class NameNotFoundException : System.Exception
		{
			public NameNotFoundException (string name) : base (name)
			{
			}
		}
	}
}
