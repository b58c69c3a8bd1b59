// Stand-in for Android.App.Dialog: a small window above the app's.
using Android.Content;

namespace Android.App
{
	public class Dialog : Java.Lang.Object
	{
		public Dialog (Context context)
		{
			Context = context;
			Window = new Android.Views.Window (context);
		}

		public Context Context { get; }
		public Android.Views.Window Window { get; }
		public bool IsShowing { get; private set; }

		/// <summary>
		/// Only flips IsShowing, unlike Android, which also puts the dialog's window on screen.
		/// </summary>
		public virtual void Show () => IsShowing = true;
		public virtual void Dismiss () => IsShowing = false;
	}
}
