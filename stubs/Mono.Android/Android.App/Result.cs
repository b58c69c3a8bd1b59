// Stand-in for Android.App.Result: how an activity started for a result ended.
namespace Android.App
{
	public enum Result
	{
		Canceled = 0,
		FirstUser = 1,
		Ok = -1
	}
}
