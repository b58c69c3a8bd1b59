// Stand-in for Android.App.Instrumentation: the system's calls into an activity, for a host to make:
// its creation, a new intent, and the answer to a request for a result.
using Android.Content;
using Android.OS;

namespace Android.App
{
	public class Instrumentation
	{
		public void CallActivityOnCreate (Activity activity, Bundle icicle) => activity.OnCreate (icicle);

		public void CallActivityOnNewIntent (Activity activity, Intent intent)
		{
			activity.Intent = intent;
			activity.OnNewIntent (intent);
		}

		// Answers the oldest request for a result, as the activity it started ends.
		public bool CallActivityOnResult (Result resultCode, Intent data)
		{
			(Activity Activity, int RequestCode, Intent Intent) request;
			lock (Activity.WaitingForResult) {
				if (Activity.WaitingForResult.Count == 0)
					return false;
				request = Activity.WaitingForResult [0];
				Activity.WaitingForResult.RemoveAt (0);
			}
			request.Activity.OnActivityResult (request.RequestCode, resultCode, data);
			return true;
		}
	}
}
