// Stand-in for Android.Views.ContextThemeWrapper: a context wrapper with a theme, base of activities.
using System;
using Android.Runtime;

namespace Android.Views
{
	public class ContextThemeWrapper : Android.Content.ContextWrapper
	{
		public ContextThemeWrapper ()
		{
		}

		protected ContextThemeWrapper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
