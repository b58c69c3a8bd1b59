// Stand-in for Galvorio.Torrelio.Support.Account.Result.AuthAccount: a signed-in account.
namespace Galvorio.Torrelio.Support.Account.Result
{
	public class AuthAccount : Java.Lang.Object
	{
	}
}
