using FenroRa;

namespace DroidLib
{

    /// <summary>
    /// a theme path implement, which can use to get the theme path.
    /// </summary>
    public class ThemeFileDirectoryPathImp : FilesDirectoryPathBase, IThemeFilesDirectoryPath
	{
		/// <summary>
		/// Needs MainContext initialized first. Resolves to the external "ThemeFile" folder.
		/// </summary>
		public override string Get ()
		{
			return MainContext.EnableContext.GetExternalFilesDir ("ThemeFile").Path;
		}
    }
}
