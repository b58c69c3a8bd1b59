// Stand-in for the vendor's update SDK callback: told the result of an update check.
using Android.Content;

namespace Galvorio.Updatesdk.Service.Otaupdate
{
	public interface ICheckUpdateCallBack : Android.Runtime.IJavaObject
	{
		void OnUpdateInfo (Intent intent);
		void OnMarketInstallInfo (Intent intent);
		void OnMarketStoreError (int responseCode);
		void OnUpdateStoreError (int responseCode);
	}
}
