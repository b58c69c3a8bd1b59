/*
 * Gives shared code the theme directory by forwarding path lookup, creation on demand, the
 * existence check and the theme name to a single AppGroupThemePath.
 */
using DroidLib;
using FenroRa;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

namespace CyroLix.Droid
{
    public class IThemePath_Droid : IThemePath
    {
        /// <summary>
        /// setThemeName and the path getters reach this same instance, so whatever the name sets
        /// applies to later calls on this wrapper.
        /// </summary>
        AppGroupThemePath imp = new AppGroupThemePath();

        public IThemePath_Droid()
        {
        }

        public string getPathAndCreateIfNoExist()
        {
            return imp.getPathAndCreateIfNoExist();
        }

        public string getPath()
        {
            return imp.getPath();
        }

        public bool IsExist()
        {
            return imp.IsExist();
        }

        public void setThemeName(string name)
        {
            imp.setThemeName(name);
        }
    }
}
