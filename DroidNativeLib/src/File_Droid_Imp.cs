/*
 * Copies a file from the file system or, when the source path does not exist there, from the app's
 * bundled assets through SHAssetManager, which must be initialized first.
 */
using FenroRa;
using System;
using System.Collections.Generic;
using System.IO;

namespace DroidNativeLib
{
    public class File_Droid_Imp : IFile
    {
        public File_Droid_Imp()
        {
        }

        public void copy(string source, string target)
        {
            try
            {
                if (System.IO.File.Exists(source))
                {
                    // File.Copy without overwrite fails on an existing target, so any old target
                    // is removed first.
                    if (System.IO.File.Exists(target))
                    {
                        System.IO.File.Delete(target);
                    }
                    System.IO.File.Copy(source, target);
                }
                else
                {
                    Stream inputStream = SHAssetManager.GetAssetManager().Open(source);
                    if (inputStream == null)
                        return;
                    var outputStream = new FileStream(target, FileMode.Create);
                    inputStream.CopyTo(outputStream);
                    outputStream.Flush();
                    outputStream.Close();
                }
            }
            catch (Exception ex)
            {
                // Failures in either branch go to ErrorReporter and are not rethrown to the
                // caller.
                ErrorReporter.Report(ex);
            }
        }

        /// <summary>
        /// Unlike copy, errors here reach the caller.
        /// </summary>
        public void delete(string path)
        {
            System.IO.File.Delete(path);
        }
    }
}
