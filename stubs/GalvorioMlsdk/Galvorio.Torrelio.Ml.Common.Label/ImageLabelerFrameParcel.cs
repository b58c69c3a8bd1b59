// Stand-in for Galvorio.Torrelio.Ml.Common.Label.ImageLabelerFrameParcel: an image frame for the labeler (a Parcelable).
namespace Galvorio.Torrelio.Ml.Common.Label
{
	public class ImageLabelerFrameParcel : Java.Lang.Object
	{
	}
}
