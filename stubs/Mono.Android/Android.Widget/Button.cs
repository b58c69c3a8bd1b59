// Stand-in for Android.Widget.Button: a text view that is pressed.
using System;
using Android.Content;
using Android.Runtime;
using Android.Views;

namespace Android.Widget
{
	public class Button : TextView
	{
		public Button (Context context) : base (context)
		{
			Clickable = true;
			Gravity = GravityFlags.Center;
		}

		protected Button (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
