/*
 * Resolves the default theme file in MyDocuments and copies it from the same-named asset when it
 * is missing.
 */
using System;
using System.IO;
using Android.Content.Res;
using DroidNativeLib;
using FenroRa;
using FenroRa.theme;

namespace DroidLib
{
	public class DefaultThemePath : IThemePath
	{
		protected string sqliteFilename = "theme_0.th";
		public DefaultThemePath ()
		{

		}

		public string getPathAndCreateIfNoExist ()
		{
			try {
				String path = getPath ();
				if (!File.Exists (path)) {
                    Stream sm = SHAssetManager.GetAssetManager ().Open (sqliteFilename);
					FileStream fm = new FileStream (path, FileMode.Create);
					sm.CopyTo (fm);
					fm.Flush ();
					fm.Close ();
				}
				return path;
			} catch (Exception e) {
				ErrorReporter.Report (e);
			}
			// On failure this returns the bare file name, not a full path.
			return sqliteFilename;

		}

		public string getPath ()
		{
            return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), sqliteFilename);
		}

		public bool IsExist ()
		{
			return File.Exists (getPathAndCreateIfNoExist ());
		}

		public void setThemeName (string name)
		{
			// One name is used both as the asset to copy and as the target file, so changing it
			// redirects both.
			sqliteFilename = name;
		}
    }
}
