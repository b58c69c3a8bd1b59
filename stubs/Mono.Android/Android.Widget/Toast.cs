// Stand-in for Android.Widget.Toast: a short message over the screen. No screen shows it: the
// toasts shown are kept in Shown.
using System.Collections.Generic;
using Android.Content;

namespace Android.Widget
{
	public class Toast : Java.Lang.Object
	{
		public static List<Toast> Shown { get; } = new List<Toast> ();

		Toast (string text, ToastLength duration)
		{
			Text = text;
			Duration = duration;
		}

		public string Text { get; }
		public ToastLength Duration { get; }

		public static Toast MakeText (Context context, string text, ToastLength duration) => new Toast (text, duration);

		public void Show ()
		{
			lock (Shown)
				Shown.Add (this);
		}
	}
}
