// Stand-in for Android.Views.SoftInput: how a window wants the keyboard.
using System;

namespace Android.Views
{
	[Flags]
	public enum SoftInput
	{
		StateUnspecified = 0,
		StateUnchanged = 1,
	}
}
