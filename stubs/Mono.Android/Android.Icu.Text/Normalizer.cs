// Stand-in for Android.Icu.Text.Normalizer: Unicode normalization of text (only imported by the app, never called).
namespace Android.Icu.Text
{
	public sealed class Normalizer : Java.Lang.Object
	{
	}
}
