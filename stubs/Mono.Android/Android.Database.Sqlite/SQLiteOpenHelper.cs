// Stand-in for Android.Database.Sqlite.SQLiteOpenHelper: opens and upgrades an app's SQLite database.
namespace Android.Database.Sqlite
{
	public abstract class SQLiteOpenHelper : Java.Lang.Object
	{
	}
}
