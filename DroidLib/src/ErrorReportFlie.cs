/*
 * Stores one error text in error.txt under MyDocuments. write replaces the whole file, and
 * readToEnd returns its contents, or an empty string if reading fails for any reason.
 */
using System;
using System.IO;
using FenroRa;

namespace DroidLib
{
    /// <summary>
    /// the error report file,which can use to report stack trace.
    /// </summary>
	public class ErrorReportFlie : IErrorReportFile
	{
		/// <summary>
		/// Stays null if the constructor's lookup throws. Later reads and writes then fail inside
		/// their own catch blocks.
		/// </summary>
		private string FileName;
		public ErrorReportFlie ()
		{
            try
            {
                var path = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);
                FileName = Path.Combine(path, "error.txt");
            }
            catch (Exception) { }
		}

		public string readToEnd ()
		{

			try {

				using (StreamReader sr = new StreamReader (FileName)) {
					string result = sr.ReadToEnd ();
					sr.Close ();
					return result;
				}
            } catch (Exception) {
				
			}
			return "";
		}

		public void write (string content)
		{

			try {
                FileStream fs = null;
                // FileMode.Create truncates the file, so each write discards the previous report.
                fs = File.Open(FileName, FileMode.Create);                            
				using (StreamWriter sw = new StreamWriter (fs)) {
					sw.Write (content);
					sw.Close ();
					fs.Close ();
				}

			} catch (Exception) {
			}
		}
	}
}
