// Stand-in for Android.Views.InputMethods.HideSoftInputFlags: why a keyboard is hidden.
using System;

namespace Android.Views.InputMethods
{
	[Flags]
	public enum HideSoftInputFlags
	{
		None = 0,
		ImplicitOnly = 1,
		NotAlways = 2,
	}
}
