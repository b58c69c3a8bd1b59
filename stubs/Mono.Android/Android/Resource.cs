// Stand-in for Android.Resource: the framework's resource ids the app names.
namespace Android
{
	public static class Resource
	{
		public static class Color
		{
			public const int Transparent = 0x0106000d;
		}

		public static class Id
		{
			public const int SelectAll = 0x0102001f;
			public const int Cut = 0x01020020;
			public const int Copy = 0x01020021;
			public const int Paste = 0x01020022;
		}
	}
}
