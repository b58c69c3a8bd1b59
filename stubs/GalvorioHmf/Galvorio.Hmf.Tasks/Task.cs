// Stand-in for Galvorio.Hmf.Tasks.Task: an asynchronous operation of the vendor's services.
namespace Galvorio.Hmf.Tasks
{
	public class Task : Java.Lang.Object
	{
	}
}
