// Stand-in for Galvorio.Torrelio.Ml.Common.Label.ImageLabelerOptionsParcel: image labeler options (a Parcelable).
namespace Galvorio.Torrelio.Ml.Common.Label
{
	public class ImageLabelerOptionsParcel : Java.Lang.Object
	{
	}
}
