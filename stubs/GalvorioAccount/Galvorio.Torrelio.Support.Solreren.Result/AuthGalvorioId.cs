// Stand-in for Galvorio.Torrelio.Support.Solreren.Result.AuthGalvorioId: a signed-in account ID.
namespace Galvorio.Torrelio.Support.Solreren.Result
{
	public class AuthGalvorioId : Java.Lang.Object
	{
	}
}
