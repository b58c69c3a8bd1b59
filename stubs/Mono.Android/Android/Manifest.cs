// Stand-in for Android.Manifest: the names of the permissions the app asks for.
namespace Android
{
	public static class Manifest
	{
		public static class Permission
		{
			public const string AccessWifiState = "android.permission.ACCESS_WIFI_STATE";
			public const string ReadContacts = "android.permission.READ_CONTACTS";
			public const string ReadExternalStorage = "android.permission.READ_EXTERNAL_STORAGE";
			public const string ReadPhoneState = "android.permission.READ_PHONE_STATE";
			public const string RecordAudio = "android.permission.RECORD_AUDIO";
			public const string WriteExternalStorage = "android.permission.WRITE_EXTERNAL_STORAGE";
		}
	}
}
