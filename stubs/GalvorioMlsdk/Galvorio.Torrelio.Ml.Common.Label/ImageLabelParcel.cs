// Stand-in for Galvorio.Torrelio.Ml.Common.Label.ImageLabelParcel: an image label (a Parcelable).
namespace Galvorio.Torrelio.Ml.Common.Label
{
	public class ImageLabelParcel : Java.Lang.Object
	{
	}
}
