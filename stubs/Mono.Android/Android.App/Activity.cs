// Stand-in for Android.App.Activity: one screen of the app. What it asks the system for is
// recorded by the app's context (ContextImpl.StartedActivities); a host answers a request for a
// result, and runs the lifecycle, through Instrumentation.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.OS;
using Android.Runtime;

namespace Android.App
{
	public class Activity : Android.Views.ContextThemeWrapper
	{
		public Activity ()
		{
		}

		protected Activity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// The requests for a result not yet answered, oldest first.
		public static List<(Activity Activity, int RequestCode, Intent Intent)> WaitingForResult { get; } = new List<(Activity, int, Intent)> ();

		public Intent Intent { get; set; }

		public virtual void StartActivityForResult (Intent intent, int requestCode)
		{
			lock (WaitingForResult)
				WaitingForResult.Add ((this, requestCode, intent));
			StartActivity (intent);
		}

		protected internal virtual void OnCreate (Bundle savedInstanceState)
		{
		}

		protected internal virtual void OnNewIntent (Intent intent)
		{
		}

		protected internal virtual void OnActivityResult (int requestCode, Result resultCode, Intent data)
		{
		}

		// No one is asked here: every permission is already granted (ContextImpl.CheckSelfPermission).
		public void RequestPermissions (string [] permissions, int requestCode)
		{
		}
	}
}
