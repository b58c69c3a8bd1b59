// Stand-in for Android.Database.ICursor: rows of a database query.
namespace Android.Database
{
	public interface ICursor : Java.IO.ICloseable
	{
		bool MoveToNext ();
		string GetString (int columnIndex);
	}
}
