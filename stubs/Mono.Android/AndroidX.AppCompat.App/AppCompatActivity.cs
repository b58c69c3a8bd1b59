// Stand-in for AndroidX.AppCompat.App.AppCompatActivity: an activity with the compat app bar (only imported by the app, never called).
namespace AndroidX.AppCompat.App
{
	public class AppCompatActivity : Android.App.Activity
	{
	}
}
