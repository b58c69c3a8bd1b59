// Stand-in for Galvorio.Torrelio.Support.Api.Entity.Account.GetAssistTokenRequest: a request for an assist token.
namespace Galvorio.Torrelio.Support.Api.Entity.Account
{
	public class GetAssistTokenRequest : Java.Lang.Object
	{
	}
}
