/*
 * Installs a package from the file at the given path.
 */
namespace FenroRa.base_interface
{
    public interface IInstallApk
    {
        void install(string filePath);
    }
}
