// Stand-in for Android.Util.Log: the system log, written to standard error.
namespace Android.Util
{
	public static class Log
	{
		public static int Info (string tag, string msg)
		{
			System.Console.Error.WriteLine ("I/" + tag + ": " + msg);
			return 0;
		}
	}
}
