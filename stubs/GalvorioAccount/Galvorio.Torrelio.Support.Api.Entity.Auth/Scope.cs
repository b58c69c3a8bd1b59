// Stand-in for Galvorio.Torrelio.Support.Api.Entity.Auth.Scope: an authorization scope.
namespace Galvorio.Torrelio.Support.Api.Entity.Auth
{
	public class Scope : Java.Lang.Object
	{
	}
}
