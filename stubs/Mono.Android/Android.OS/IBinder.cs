// Stand-in for Android.OS.IBinder: a remote object's IPC interface.
namespace Android.OS
{
	public interface IBinder : Android.Runtime.IJavaObject
	{
	}
}
