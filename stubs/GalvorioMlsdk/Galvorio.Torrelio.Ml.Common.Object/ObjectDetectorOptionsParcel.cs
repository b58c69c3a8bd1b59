// Stand-in for Galvorio.Torrelio.Ml.Common.Object.ObjectDetectorOptionsParcel: object detector options (a Parcelable).
namespace Galvorio.Torrelio.Ml.Common.Object
{
	public class ObjectDetectorOptionsParcel : Java.Lang.Object
	{
	}
}
