using System.IO;
using Android.Content.Res;
using FenroRa;

namespace DroidLib
{
    /// <summary>
    /// the abstract path.
    /// </summary>
	public abstract class AbstractPath : IDataBasePath
	{
        /// <summary>
        /// get the path or create one if void.
        /// </summary>
        /// <returns>the path.</returns>
		public abstract string getPathAndCreateIfNoExist ();

        /// <summary>
        /// Returns the location only. Unlike getPathAndCreateIfNoExist, it does not create
        /// anything.
        /// </summary>
        public abstract string getPath ();

        /// <summary>
        /// Determines whether this instance is exist.
        /// </summary>
        /// <returns><c>true</c> if this instance is exist; otherwise, <c>false</c>.</returns>
		public bool IsExist ()
		{
			// Goes through getPathAndCreateIfNoExist, so asking whether the file exists may first
			// create it.
			return File.Exists (this.getPathAndCreateIfNoExist ());
		}
	}
}
