// Stand-in for Android.OS.IParcelableCreator: makes Parcelable objects from a Parcel.
namespace Android.OS
{
	public interface IParcelableCreator : Android.Runtime.IJavaObject
	{
	}
}
