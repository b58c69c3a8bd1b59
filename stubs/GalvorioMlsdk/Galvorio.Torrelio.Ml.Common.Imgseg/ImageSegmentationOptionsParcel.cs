// Stand-in for Galvorio.Torrelio.Ml.Common.Imgseg.ImageSegmentationOptionsParcel: image segmentation options (a Parcelable).
namespace Galvorio.Torrelio.Ml.Common.Imgseg
{
	public class ImageSegmentationOptionsParcel : Java.Lang.Object
	{
	}
}
