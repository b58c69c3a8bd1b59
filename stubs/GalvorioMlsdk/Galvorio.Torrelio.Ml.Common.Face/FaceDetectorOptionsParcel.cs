// Stand-in for Galvorio.Torrelio.Ml.Common.Face.FaceDetectorOptionsParcel: face detector options (a Parcelable).
namespace Galvorio.Torrelio.Ml.Common.Face
{
	public class FaceDetectorOptionsParcel : Java.Lang.Object
	{
	}
}
