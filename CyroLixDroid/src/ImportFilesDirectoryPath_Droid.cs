/*
 * Supplies the import-files directory and reads files line by line by forwarding to an
 * ImportFilesDirectoryPath, filling in Get for the shared base class.
 */
using DroidLib;
using FenroRa;

namespace CyroLix.Droid
{
    public class ImportFilesDirectoryPath_Droid : FilesDirectoryPathBase, IImportFilesDirectoryPath
    {
        ImportFilesDirectoryPath d = new ImportFilesDirectoryPath();
        public ImportFilesDirectoryPath_Droid()
        {
        }

        /// <summary>
        /// Overriding Get lets base-class code resolve the directory through this Android
        /// implementation.
        /// </summary>
        public override string Get()
        {
            return d.Get();
        }

        public string[] readAllLine(string path)
        {
            return d.readAllLine(path);
        }
    }
}
