// Stand-in for Android.Provider.ContactsContract: the contacts provider's column names.
namespace Android.Provider
{
	public static class ContactsContract
	{
		public static class ContactsColumns
		{
			public const string DisplayName = "display_name";
		}
	}
}
