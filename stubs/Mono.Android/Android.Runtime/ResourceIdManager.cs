// Stand-in for Android.Runtime.ResourceIdManager: fixes up library resource ids at start. The ids
// here are the ones the code holds, so there is nothing to fix.
namespace Android.Runtime
{
	public static class ResourceIdManager
	{
		public static void UpdateIdValues ()
		{
		}
	}
}
