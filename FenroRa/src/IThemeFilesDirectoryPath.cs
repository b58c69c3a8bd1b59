namespace FenroRa
{
    /// <summary>
    /// The directory that holds the theme files.
    /// </summary>
    public interface IThemeFilesDirectoryPath : IFilesDirectoryPath
    {
    }
}
