// Stand-in for Galvorio.Torrelio.Support.Api.Entity.Auth.PermissionInfo: a granted permission.
namespace Galvorio.Torrelio.Support.Api.Entity.Auth
{
	public class PermissionInfo : Java.Lang.Object
	{
	}
}
