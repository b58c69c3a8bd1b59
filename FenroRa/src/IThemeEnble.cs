/*
 * Sets a theme path and refreshes the theme asynchronously.
 */
using System.Threading.Tasks;

namespace FenroRa
{
    public interface IThemeEnble
    {
        void setTheme(IThemePath theme);

        Task refreshTheme();
    }
}
