/*
 * Locates a named theme file in the external theme directory and falls back to the default theme
 * file when it can't. The fallback applies when the name is null or empty, when the named file is
 * missing, or when the lookup throws. DefaultThemePath copies its file from assets when needed.
 */
using System;
using System.IO;
using FenroRa;
using FenroRa.theme;

namespace DroidLib
{
    public class AppGroupThemePath : IThemePath
    {
        public DefaultThemePath DefaultThemePath { get; set; } = new DefaultThemePath ();
        protected string fileName;
        public AppGroupThemePath ()
        {
        }

		public AppGroupThemePath (string fileName)
		{
			this.fileName = fileName;
		}


		public string getPathAndCreateIfNoExist ()
		{
			try {
				if (fileName == null || fileName.Equals ("")) {
					return DefaultThemePath.getPathAndCreateIfNoExist ();
				}
				String path = getPath ();
				if (!File.Exists (path)) {

					return DefaultThemePath.getPathAndCreateIfNoExist ();
				}
                return path;
			} catch (Exception e) {
				ErrorReporter.Report (e);
			}
			return DefaultThemePath.getPathAndCreateIfNoExist();
		}

		public string getPath ()
		{
           // A null fileName would make Path.Combine throw, so getPathAndCreateIfNoExist checks
           // the name before calling this.
           return Path.Combine (new ThemeFileDirectoryPathImp().Get (), fileName);
		}

		public bool IsExist ()
		{
			return File.Exists (getPathAndCreateIfNoExist ());
		}

		public void setThemeName (string name)
		{
			fileName = name;
		}
    }
}
