// Stand-in for Android.Content.ContextWrapper: a context that hands every call on to its base context.
using System;
using Android.Runtime;

namespace Android.Content
{
	public class ContextWrapper : Context
	{
		Context baseContext;

		public ContextWrapper ()
		{
		}

		public ContextWrapper (Context @base)
		{
			baseContext = @base;
		}

		protected ContextWrapper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// The system attaches the app's context before OnCreate (Android.App.ContextImpl.Attach).
		public Context BaseContext => baseContext ??= Android.App.ContextImpl.Instance;

		/// <summary>
		/// Replaces any earlier base context, unlike Android, which throws IllegalStateException
		/// when one is already set.
		/// </summary>
		protected virtual void AttachBaseContext (Context @base)
		{
			baseContext = @base;
		}

		internal void Attach (Context @base) => AttachBaseContext (@base);

		/// <summary>
		/// Here an unattached wrapper reaches the shared app context through BaseContext; on
		/// Android its calls would throw NullPointerException.
		/// </summary>
		public override Res.AssetManager Assets => BaseContext.Assets;
		public override Res.Resources Resources => BaseContext.Resources;
		public override PM.PackageManager PackageManager => BaseContext.PackageManager;
		public override string PackageName => BaseContext.PackageName;
		public override ContentResolver ContentResolver => BaseContext.ContentResolver;
		public override Java.IO.File FilesDir => BaseContext.FilesDir;
		public override Java.IO.File CacheDir => BaseContext.CacheDir;
		public override Java.Lang.Object GetSystemService (string name) => BaseContext.GetSystemService (name);
		public override ISharedPreferences GetSharedPreferences (string name, FileCreationMode mode) => BaseContext.GetSharedPreferences (name, mode);
		public override Java.IO.File GetExternalFilesDir (string type) => BaseContext.GetExternalFilesDir (type);
		public override void StartActivity (Intent intent) => BaseContext.StartActivity (intent);
		public override PM.Permission CheckSelfPermission (string permission) => BaseContext.CheckSelfPermission (permission);
	}
}
