// Stand-in for Android.Content.Intent: a message that starts an activity or service.
namespace Android.Content
{
	public class Intent : Java.Lang.Object
	{
	}
}
