// Stand-in for Android.OS.IInterface: the base of AIDL interfaces.
namespace Android.OS
{
	public interface IInterface : Android.Runtime.IJavaObject
	{
		IBinder AsBinder ();
	}
}
