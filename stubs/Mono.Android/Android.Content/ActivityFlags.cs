// Stand-in for Android.Content.ActivityFlags: how an intent starts its activity.
using System;

namespace Android.Content
{
	[Flags]
	public enum ActivityFlags
	{
		GrantReadUriPermission = 0x1,
		NewTask = 0x10000000,
	}
}
