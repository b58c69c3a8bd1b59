// Stand-in for Android.Views.WindowManagerFlags: how a window takes focus and touches.
using System;

namespace Android.Views
{
	[Flags]
	public enum WindowManagerFlags
	{
		NotFocusable = 0x8,
		NotTouchable = 0x10,
		NotTouchModal = 0x20,
		IgnoreCheekPresses = 0x8000,
		LayoutInScreen = 0x100,
		LayoutNoLimits = 0x200,
		AltFocusableIm = 0x20000,
		WatchOutsideTouch = 0x40000,
		SplitTouch = 0x800000,
	}
}
