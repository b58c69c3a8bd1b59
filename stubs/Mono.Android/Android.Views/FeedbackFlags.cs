// Stand-in for Android.Views.FeedbackFlags: options of haptic feedback.
using System;

namespace Android.Views
{
	[Flags]
	public enum FeedbackFlags
	{
		IgnoreViewSetting = 1,
		IgnoreGlobalSetting = 2,
	}
}
