/*
 * Resolves a database file in MyDocuments and, on first use, creates it by copying the asset with
 * the same name. Subclasses change the file name through getFileName or change the copy step
 * through dealFileExist.
 */
using System;
using System.IO;
using Android.Content.Res;
using DroidNativeLib;
using FenroRa;

namespace DroidLib
{
	public class DatabasePath : AbstractPath
	{
		virtual protected string getFileName ()
		{
			return "ciku.db";
		}

		public override string getPathAndCreateIfNoExist ()
		{
			try {
                String path = getPath();
                if (!File.Exists(path))
                {
                    dealFileExist(path);
                }
                else
                {
                        Console.Write("词库文件存在！");

                }


				return path;
			} catch (Exception e) {
				ErrorReporter.Report (e);
			}
			// On failure this returns only the bare file name, not a full path.
			return getFileName ();
		}

		virtual protected void dealFileExist (string path)
		{
			// FileMode.Create creates the file or truncates an existing one before the asset bytes
			// are copied in.
			Stream sm = SHAssetManager.GetAssetManager ().Open (getFileName ());
			FileStream fm = new FileStream (path, FileMode.Create);
			sm.CopyTo (fm);
			fm.Flush ();
			fm.Close ();
		}


		public override string getPath ()
		{
          return Path.Combine (Environment.GetFolderPath (Environment.SpecialFolder.MyDocuments), getFileName());
		}

    }
}
