// Stand-in for Galvorio.Torrelio.Support.Solreren.Result.GalvorioIdAuthResult: the result of an account ID sign-in.
namespace Galvorio.Torrelio.Support.Solreren.Result
{
	public class GalvorioIdAuthResult : Java.Lang.Object
	{
	}
}
