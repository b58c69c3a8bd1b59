// Stand-in for Android's hidden android.app.ContextImpl: the one app context every activity and
// service hands its calls on to. Its folders come from here alone: the data folder
// (BRARANO_ANDROID_DATA, else `android-data` in the working folder) and the app's assets
// (BRARANO_ANDROID_ASSETS, else the first `CyroLixDroid/Assets` found from the working folder up).
using System;
using System.Collections.Generic;
using System.IO;
using Android.Content;
using Android.Content.PM;
using Android.Content.Res;

namespace Android.App
{
	public class ContextImpl : Context
	{
		public static string DataFolder { get; } = System.IO.Path.GetFullPath (
			Environment.GetEnvironmentVariable ("BRARANO_ANDROID_DATA") ?? "android-data");

		public static string AssetsFolder { get; } = Environment.GetEnvironmentVariable ("BRARANO_ANDROID_ASSETS") ?? FindAssets ();

		// Made after the folders above, which it reads.
		public static ContextImpl Instance { get; } = new ContextImpl ();

		// What the app asked to start, in order, for a host to show.
		public static List<Intent> StartedActivities { get; } = new List<Intent> ();

		static string FindAssets ()
		{
			for (var dir = new DirectoryInfo (Directory.GetCurrentDirectory ()); dir != null; dir = dir.Parent) {
				var assets = System.IO.Path.Combine (dir.FullName, "CyroLixDroid", "Assets");
				if (Directory.Exists (assets))
					return assets;
			}
			return System.IO.Path.GetFullPath ("Assets");
		}

		readonly Dictionary<string, ISharedPreferences> preferences = new Dictionary<string, ISharedPreferences> ();
		readonly Dictionary<string, Java.Lang.Object> services;

		ContextImpl ()
		{
			Assets = new AssetManager (AssetsFolder);
			Resources = new Resources ();
			PackageManager = new PackageManager ();
			ContentResolver = new ContentResolver ();
			services = new Dictionary<string, Java.Lang.Object> {
				[AudioService] = new Android.Media.AudioManager (),
				[ClipboardService] = ClipboardManager.Shared,
				[InputMethodService] = new Android.Views.InputMethods.InputMethodManager (),
				[WifiService] = new Android.Net.Wifi.WifiManager (),
				[WindowService] = new Android.Views.WindowManagerImpl (),
			};
		}

		// Attaches the app's context to an activity or service, as the system does before OnCreate.
		public static void Attach (ContextWrapper component) => component.Attach (Instance);

		public override AssetManager Assets { get; }
		public override Resources Resources { get; }
		public override PackageManager PackageManager { get; }
		public override string PackageName => Manifest ("package") ?? "com.brarano.version4";
		public override ContentResolver ContentResolver { get; }
		public override Java.IO.File FilesDir => Folder ("files");
		public override Java.IO.File CacheDir => Folder ("cache");

		public override Java.Lang.Object GetSystemService (string name)
			=> name != null && services.TryGetValue (name, out var service) ? service : null;

		public override ISharedPreferences GetSharedPreferences (string name, FileCreationMode mode)
		{
			lock (preferences) {
				if (!preferences.TryGetValue (name, out var prefs))
					preferences [name] = prefs = new SharedPreferences (System.IO.Path.Combine (Folder ("shared_prefs").Path, name + ".json"));
				return prefs;
			}
		}

		public override Java.IO.File GetExternalFilesDir (string type)
			=> Folder (type == null ? "external/files" : "external/files/" + type);

		public override void StartActivity (Intent intent)
		{
			lock (StartedActivities)
				StartedActivities.Add (intent);
		}

		// No one is asked here: the app holds every permission it names.
		public override Permission CheckSelfPermission (string permission) => Permission.Granted;

		System.Xml.Linq.XElement manifest;

		// An attribute of the app's AndroidManifest.xml, beside its Assets folder.
		internal string Manifest (string attribute)
		{
			if (manifest == null) {
				var path = System.IO.Path.Combine (AssetsFolder, "..", "AndroidManifest.xml");
				manifest = System.IO.File.Exists (path) ? System.Xml.Linq.XElement.Load (path) : new System.Xml.Linq.XElement ("manifest");
			}
			foreach (var a in manifest.Attributes ())
				if (a.Name.LocalName == attribute)
					return a.Value;
			return null;
		}

		// The service the manifest binds as a keyboard (BIND_INPUT_METHOD).
		internal string KeyboardService ()
		{
			Manifest ("package");
			foreach (var service in manifest.Descendants ("service"))
				foreach (var a in service.Attributes ())
					if (a.Name.LocalName == "permission" && a.Value == "android.permission.BIND_INPUT_METHOD")
						foreach (var n in service.Attributes ())
							if (n.Name.LocalName == "name")
								return n.Value;
			return null;
		}

		static Java.IO.File Folder (string name)
		{
			var path = System.IO.Path.Combine (DataFolder, name);
			Directory.CreateDirectory (path);
			return new Java.IO.File (path);
		}
	}
}
