/*
 * Uses statistic.db and disables the asset copy, so a missing file is not created here.
 */
namespace DroidLib
{
	public class StatisticDatabasePath : DatabasePath
	{

		protected override string getFileName ()
		{
			return "statistic.db";
           
		}
		protected override void dealFileExist (string path)
		{

		}
    }
}
