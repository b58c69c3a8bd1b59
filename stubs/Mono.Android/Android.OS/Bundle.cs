// Stand-in for Android.OS.Bundle: a map of values passed between components.
namespace Android.OS
{
	public class Bundle : Java.Lang.Object
	{
	}
}
