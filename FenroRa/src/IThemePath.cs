/*
 * A database path that can also be pointed at a theme by its name.
 */
namespace FenroRa
{
    public interface IThemePath : IDataBasePath
    {
        void setThemeName(string name);
    }
}
