/*
 * Supplies the theme files directory by forwarding Get, which the shared base class declares, to a
 * ThemeFileDirectoryPathImp.
 */
using DroidLib;
using FenroRa;

namespace CyroLix.Droid
{
    public class ThemeFileDirectoryPath_Droid : FilesDirectoryPathBase, IThemeFilesDirectoryPath
    {
        public override string Get()
        {
            return imp.Get();
        }

        /// <summary>
        /// Field initializers run before any constructor body, so imp is set before Get can be
        /// called despite being declared below it.
        /// </summary>
        ThemeFileDirectoryPathImp imp = new ThemeFileDirectoryPathImp();
    }
}
