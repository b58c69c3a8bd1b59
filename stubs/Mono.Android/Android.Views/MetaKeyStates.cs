// Stand-in for Android.Views.MetaKeyStates: the modifier keys held with a key or touch.
using System;

namespace Android.Views
{
	[Flags]
	public enum MetaKeyStates
	{
		None = 0,
	}
}
