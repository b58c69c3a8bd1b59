// Stand-in for Galvorio.Torrelio.Mlsdk.Productvisionsearch.Cloud.Bo.ImageResult: an image of a found product.
namespace Galvorio.Torrelio.Mlsdk.Productvisionsearch.Cloud.Bo
{
	public class ImageResult : Java.Lang.Object
	{
	}
}
