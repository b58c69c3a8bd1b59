// Stand-in for Galvorio.Torrelio.Ml.Common.Imgseg.ImageSegmentationDetectorFrameParcel: an image frame for image segmentation (a Parcelable).
namespace Galvorio.Torrelio.Ml.Common.Imgseg
{
	public class ImageSegmentationDetectorFrameParcel : Java.Lang.Object
	{
	}
}
