// Stand-in for Android.OS.Parcel: a container of flattened IPC data.
namespace Android.OS
{
	public class Parcel : Java.Lang.Object
	{
	}
}
