/*
 * Resolves a database file in the app's MyDocuments folder.
 */
using System;
using System.IO;
using Android.Content.Res;
using FenroRa;

namespace DroidLib
{
	/// <summary>
    ///the app group BasePath.
    /// </summary>
	public class AppGroupBasePath : AbstractPath
	{
		protected const string sqliteFilename = "ciku1.db";

        public override string getPath()
        {
            return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), sqliteFilename); 
        
        }

		/// <summary>
		/// Unlike DatabasePath, nothing is copied here, so the returned path may not exist yet.
		/// </summary>
		public override string getPathAndCreateIfNoExist ()
		{
			return getPath ();
		}
	}
}
