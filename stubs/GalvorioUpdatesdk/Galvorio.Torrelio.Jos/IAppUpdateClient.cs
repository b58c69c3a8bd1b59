// Stand-in for the vendor's app update client: offers the user a newer version of the app.
using Android.Content;
using Galvorio.Updatesdk.Service.Appmgr.Bean;

namespace Galvorio.Torrelio.Jos
{
	public interface IAppUpdateClient : Android.Runtime.IJavaObject
	{
		void ShowUpdateDialog (Context context, ApkUpgradeInfo info, bool forceUpdate);
	}
}
