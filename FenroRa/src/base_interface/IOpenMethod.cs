namespace FenroRa.base_interface
{
    /// <summary>
    /// Opens either a URL or a directory path.
    /// </summary>
    public interface IOpenMethod
    {
        void openUrl(string url);

        void openDir(string path);
    }
}
