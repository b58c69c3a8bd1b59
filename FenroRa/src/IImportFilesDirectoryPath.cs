/*
 * Adds reading the file at a given path as an array of lines.
 */
namespace FenroRa
{
    public interface IImportFilesDirectoryPath:IFilesDirectoryPath
    {
        string[] readAllLine(string path);
    }
}
