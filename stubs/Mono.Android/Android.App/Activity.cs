// Stand-in for Android.App.Activity: one screen of the app. What it asks the system for is
// recorded by the app's context (ContextImpl.StartedActivities).
using System;
using Android.Content;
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

		public virtual void StartActivityForResult (Intent intent, int requestCode) => StartActivity (intent);

		// No one is asked here: every permission is already granted (ContextImpl.CheckSelfPermission).
		public void RequestPermissions (string [] permissions, int requestCode)
		{
		}
	}
}
