// Stand-in for Android.Content.DialogClickEventArgs: which dialog button was pressed.
using System;

namespace Android.Content
{
	public class DialogClickEventArgs : EventArgs
	{
		public DialogClickEventArgs (DialogButtonType which)
		{
			Which = which;
		}

		public DialogButtonType Which { get; }
	}
}
