/*
 * Supplies the swap path for database imports by forwarding to a DroidLib.DatabasePath, which is
 * the same type DatabasePath_Droid wraps.
 */
using DroidLib;
using FenroRa;

namespace CyroLix.Droid
{
    public class DatabaseImportSwapPath_Droid : IDataBaseSwapPath
    {

        DatabasePath database = new DroidLib.DatabasePath();

        public DatabaseImportSwapPath_Droid()
        {
        }

        public string getPath()
        {
            return database.getPath();
        }
    }
}
