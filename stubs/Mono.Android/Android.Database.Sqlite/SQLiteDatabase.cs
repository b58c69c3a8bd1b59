// Stand-in for Android.Database.Sqlite.SQLiteDatabase: an open SQLite database.
namespace Android.Database.Sqlite
{
	public class SQLiteDatabase : Java.Lang.Object
	{
	}
}
