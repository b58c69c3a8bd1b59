/*
 * Wraps a database file path. Both getters return the stored path unchanged, and IsExist checks it
 * with File.Exists.
 */
using System.IO;

namespace FenroRa
{
    public class DataBasePath : IDataBasePath
    {
        private string path;

        public DataBasePath(string path) {
            this.path = path;
        }

        public string getPath() => path;

        public string getPathAndCreateIfNoExist() => path;
        public bool IsExist()
        {
            return File.Exists(getPath());
        }
    }

}
