// Stand-in for Android.Content.ISharedPreferencesEditor: changes to a settings store, kept until Commit.
namespace Android.Content
{
	public interface ISharedPreferencesEditor : Android.Runtime.IJavaObject
	{
		ISharedPreferencesEditor PutBoolean (string key, bool value);
		ISharedPreferencesEditor PutInt (string key, int value);
		ISharedPreferencesEditor PutString (string key, string value);
		bool Commit ();
	}
}
