// Stand-in for Android.Util.IAttributeSet: the attributes a layout file gives a view.
namespace Android.Util
{
	public interface IAttributeSet : Android.Runtime.IJavaObject
	{
	}
}
