// Stand-in for Android.OS.Binder: the local side of an IPC interface.
using System;
using Android.Runtime;

namespace Android.OS
{
	public class Binder : Java.Lang.Object, IBinder
	{
		public Binder ()
		{
		}

		protected Binder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
