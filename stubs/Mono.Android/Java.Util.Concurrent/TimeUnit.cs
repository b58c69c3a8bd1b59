// Stand-in for Java.Util.Concurrent.TimeUnit: units of time.
namespace Java.Util.Concurrent
{
	public enum TimeUnit
	{
		Nanoseconds,
		Microseconds,
		Milliseconds,
		Seconds,
	}
}
