// Stand-in for Android.Icu.Text.CaseMap: case mapping of text (only imported by the app, never called).
namespace Android.Icu.Text
{
	public sealed class CaseMap : Java.Lang.Object
	{
	}
}
