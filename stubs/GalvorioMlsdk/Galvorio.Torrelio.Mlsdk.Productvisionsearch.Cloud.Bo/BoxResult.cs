// Stand-in for Galvorio.Torrelio.Mlsdk.Productvisionsearch.Cloud.Bo.BoxResult: the box of a found product.
namespace Galvorio.Torrelio.Mlsdk.Productvisionsearch.Cloud.Bo
{
	public class BoxResult : Java.Lang.Object
	{
	}
}
