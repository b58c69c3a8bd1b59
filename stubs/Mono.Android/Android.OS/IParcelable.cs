// Stand-in for Android.OS.IParcelable: an object that writes itself to a Parcel.
namespace Android.OS
{
	public interface IParcelable : Android.Runtime.IJavaObject
	{
	}
}
