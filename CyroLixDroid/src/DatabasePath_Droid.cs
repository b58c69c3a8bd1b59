/*
 * Gives shared code the database location by forwarding path lookup, creation on demand and the
 * existence check to a DroidLib.DatabasePath made in the constructor.
 */
using FenroRa;

namespace CyroLix.Droid
{
    public class DatabasePath_Droid : IDataBasePath
    {
        IDataBasePath imp;
        public DatabasePath_Droid()
        {
            imp = new DroidLib.DatabasePath();
        }
        public string getPath()
        {
            return imp.getPath();
        }
        public string getPathAndCreateIfNoExist()
        {
            return imp.getPathAndCreateIfNoExist();
        }

        public bool IsExist()
        {
            return imp.IsExist();
        }
    }
}
