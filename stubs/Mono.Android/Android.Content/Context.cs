// Stand-in for Android.Content.Context: the app's environment, base of activities and services.
using System;
using Android.Runtime;

namespace Android.Content
{
	public abstract class Context : Java.Lang.Object
	{
		public const string AudioService = "audio";
		public const string ClipboardService = "clipboard";
		public const string InputMethodService = "input_method";
		public const string WifiService = "wifi";
		public const string WindowService = "window";

		protected Context ()
		{
		}

		protected Context (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Only these members of Android's Context exist here; Android's also has many others, such
		/// as GetString, OpenFileOutput and SendBroadcast.
		/// </summary>
		public abstract Res.AssetManager Assets { get; }
		public abstract Res.Resources Resources { get; }
		public abstract PM.PackageManager PackageManager { get; }
		public abstract string PackageName { get; }
		public abstract ContentResolver ContentResolver { get; }
		public abstract Java.IO.File FilesDir { get; }
		public abstract Java.IO.File CacheDir { get; }
		public abstract Java.Lang.Object GetSystemService (string name);
		public abstract ISharedPreferences GetSharedPreferences (string name, FileCreationMode mode);
		public abstract Java.IO.File GetExternalFilesDir (string type);
		public abstract void StartActivity (Intent intent);
		public abstract PM.Permission CheckSelfPermission (string permission);
	}
}
