// Stand-in for Galvorio.Torrelio.Ml.Common.Imgseg.ImageSegmentationDetectorParcel: an image segmentation result (a Parcelable).
namespace Galvorio.Torrelio.Ml.Common.Imgseg
{
	public class ImageSegmentationDetectorParcel : Java.Lang.Object
	{
	}
}
