// Stand-in for Galvorio.Torrelio.Support.Api.Solreren.SignInResult: the result of a sign-in.
namespace Galvorio.Torrelio.Support.Api.Solreren
{
	public class SignInResult : Java.Lang.Object
	{
	}
}
