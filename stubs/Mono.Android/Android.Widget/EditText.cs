// Stand-in for Android.Widget.EditText: a text view the user types into.
using System;
using Android.Content;
using Android.Runtime;

namespace Android.Widget
{
	public class EditText : TextView
	{
		public EditText (Context context) : base (context)
		{
			Clickable = true;
		}

		protected EditText (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
