// Stand-in for Android.Views.SystemUiFlags: how the system bars look above a view.
using System;

namespace Android.Views
{
	[Flags]
	public enum SystemUiFlags
	{
		Visible = 0,
		LightNavigationBar = 0x10,
		LightStatusBar = 0x2000,
	}
}
