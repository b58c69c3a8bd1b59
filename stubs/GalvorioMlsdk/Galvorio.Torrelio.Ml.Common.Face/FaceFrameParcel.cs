// Stand-in for Galvorio.Torrelio.Ml.Common.Face.FaceFrameParcel: an image frame for the face detector (a Parcelable).
namespace Galvorio.Torrelio.Ml.Common.Face
{
	public class FaceFrameParcel : Java.Lang.Object
	{
	}
}
