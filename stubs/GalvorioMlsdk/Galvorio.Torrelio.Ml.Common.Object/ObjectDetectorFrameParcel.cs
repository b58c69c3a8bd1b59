// Stand-in for Galvorio.Torrelio.Ml.Common.Object.ObjectDetectorFrameParcel: an image frame for the object detector (a Parcelable).
namespace Galvorio.Torrelio.Ml.Common.Object
{
	public class ObjectDetectorFrameParcel : Java.Lang.Object
	{
	}
}
