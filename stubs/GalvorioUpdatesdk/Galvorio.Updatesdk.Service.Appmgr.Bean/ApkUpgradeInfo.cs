// Stand-in for the vendor's update SDK record of a newer version of the app.
namespace Galvorio.Updatesdk.Service.Appmgr.Bean
{
	public class ApkUpgradeInfo : Java.Lang.Object, Java.IO.ISerializable
	{
	}
}
