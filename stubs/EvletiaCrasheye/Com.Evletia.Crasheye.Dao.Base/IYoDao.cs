// Stand-in for Com.Evletia.Crasheye.Dao.Base.IYoDao: a data access object of the crash store.
namespace Com.Evletia.Crasheye.Dao.Base
{
	public interface IYoDao : Android.Runtime.IJavaObject
	{
	}
}
