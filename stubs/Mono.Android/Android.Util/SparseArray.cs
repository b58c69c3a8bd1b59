// Stand-in for Android.Util.SparseArray: a map from ints to objects.
namespace Android.Util
{
	public class SparseArray : Java.Lang.Object
	{
	}
}
