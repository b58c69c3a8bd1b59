// Stand-in for Android.Provider.Settings: the system settings the app reads or opens.
using Android.Content;

namespace Android.Provider
{
	public static class Settings
	{
		public const string ActionInputMethodSettings = "android.settings.INPUT_METHOD_SETTINGS";

		public static class Secure
		{
			public const string DefaultInputMethod = "default_input_method";

			public static string GetString (ContentResolver resolver, string name)
				=> name == DefaultInputMethod ? Android.Views.InputMethods.InputMethodManager.AppKeyboard.Id : null;
		}
	}
}
