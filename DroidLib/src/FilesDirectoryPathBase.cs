/*
 * Base for file directories: subclasses supply the directory through Get, and every operation here
 * resolves a bare file name against it. Listing returns names only, not full paths.
 */
using System;
using System.Collections.Generic;
using System.IO;
using FenroRa;

namespace DroidLib
{
	public abstract class FilesDirectoryPathBase : IFilesDirectoryPath
	{

		public abstract string Get ();


		public void deleteFile (string name)
		{
			String path = Path.Combine (Get (), name);
			File.Delete (path);
		}

		public List<string> getFilesName ()
		{
			String path = Get ();

			return getFilesName (path);
		}

		protected List<string> getFilesName (string path)
		{ 
			List<string> filePaths = new List<string> ();
			// A null directory yields an empty list rather than an exception.
			if (path == null) {
				return filePaths;
			}
			var directory = new DirectoryInfo (path);

			// Only files directly in the directory are listed, not subdirectories or their
			// contents.
			FileInfo[] s = directory.GetFiles ("*.*");

			foreach (FileInfo file in s) {

				filePaths.Add (file.Name);
			}

			return filePaths;
		}

        public string getPath(string name)
		{
			return Path.Combine (Get (), name);

		}

        public void renameFile(string source, string target)
        {
            var f1 = Path.Combine(Get (), source);
            var f2 = Path.Combine(Get (),target);
            FileInfo fi = new FileInfo(f1);
            // FileInfo.MoveTo throws if a file named target already exists.
            fi.MoveTo(f2);
        }
	}
}
