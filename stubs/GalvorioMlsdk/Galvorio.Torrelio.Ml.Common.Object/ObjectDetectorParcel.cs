// Stand-in for Galvorio.Torrelio.Ml.Common.Object.ObjectDetectorParcel: an object the detector found (a Parcelable).
namespace Galvorio.Torrelio.Ml.Common.Object
{
	public class ObjectDetectorParcel : Java.Lang.Object
	{
	}
}
