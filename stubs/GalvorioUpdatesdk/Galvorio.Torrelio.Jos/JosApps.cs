// Stand-in for the vendor's JosApps: hands out the app update client. No app store runs here, so
// there is no update to show.
using Android.Content;
using Galvorio.Updatesdk.Service.Appmgr.Bean;

namespace Galvorio.Torrelio.Jos
{
	public static class JosApps
	{
		public static IAppUpdateClient GetAppUpdateClient (Context context) => new AppUpdateClient ();

		class AppUpdateClient : Java.Lang.Object, IAppUpdateClient
		{
			public void ShowUpdateDialog (Context context, ApkUpgradeInfo info, bool forceUpdate)
			{
			}
		}
	}
}
