// Stand-in for Android.Accounts.Account: an account on the device (a name the bindings pass on).
namespace Android.Accounts
{
	public class Account : Java.Lang.Object
	{
	}
}
