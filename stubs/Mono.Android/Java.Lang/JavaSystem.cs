// Stand-in for Java.Lang.JavaSystem (java.lang.System): no native libraries load here.
namespace Java.Lang
{
	public static class JavaSystem
	{
		public static void LoadLibrary (string libName)
		{
		}
	}
}
