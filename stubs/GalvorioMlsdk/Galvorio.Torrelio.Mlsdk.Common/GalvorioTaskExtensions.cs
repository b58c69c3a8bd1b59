// Stand-in for Galvorio.Torrelio.Mlsdk.Common.GalvorioTaskExtensions: awaits a vendor Task. No JVM
// runs a task here, so it completes at once with the default result.
using System.Threading.Tasks;

namespace Galvorio.Torrelio.Mlsdk.Common
{
	public static class GalvorioTaskExtensions
	{
		public static Task<T> CastTask<T> (this Galvorio.Hmf.Tasks.Task task) => Task.FromResult<T> (default);
	}
}
