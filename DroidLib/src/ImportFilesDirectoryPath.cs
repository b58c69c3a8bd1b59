/*
 * Uses the "ImportFile" folder under the app's external files directory for
 * MainContext.EnableContext. readAllLine reads whatever path it is given.
 */
using System.IO;
using FenroRa;

namespace DroidLib
{
	public class ImportFilesDirectoryPath : FilesDirectoryPathBase, IImportFilesDirectoryPath
	{
		public ImportFilesDirectoryPath ()
		{
		}
		public override string Get ()
		{
			return MainContext.EnableContext.GetExternalFilesDir ("ImportFile").Path;
		}
		public string[] readAllLine (string path)
		{
			return System.IO.File.ReadAllLines (path);
		}
	}
}
