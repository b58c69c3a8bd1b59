// Stand-in for Android.App.Activity: one screen of the app.
using System;
using Android.Runtime;

namespace Android.App
{
	public class Activity : Android.Content.Context
	{
		protected Activity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
