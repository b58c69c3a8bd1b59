// Stand-in for Android.Content.Res.UiMode: the night bits of the configuration's UI mode.
namespace Android.Content.Res
{
	[System.Flags]
	public enum UiMode
	{
		NightNo = 0x10,
		NightYes = 0x20,
		NightMask = 0x30,
	}
}
