/*
 * DefaultThemePath variant that replaces the inherited sqliteFilename with "theme_dark.th" after
 * the base constructor runs.
 */
using DroidLib.GUI.ChineseBoardModel;

namespace DroidLib.dependency_service_implentment
{
    public class SecondDefaultThemePath : DefaultThemePath
    {
        public SecondDefaultThemePath() : base()
        {
            this.sqliteFilename = "theme_dark.th";
        }
    }
}
