/*
 * Writes timestamped error text to the report file set by Init. Before Init, or on any failure
 * while writing, reports are dropped silently.
 */
using System;

namespace FenroRa
{
	public class ErrorReporter
	{
		private static IErrorReportFile file;

		public static void Init(IErrorReportFile file)
		{
			ErrorReporter.file = file;
		}

		public static void Report(Exception e)
		{
			try
			{
			    Report(e.Message + "\n" + e.Source + "\n" + e.ToString());
			}
			catch
			{
			}
		}

		public static void Report(string e)
		{
			try
			{
				// "s" formats the local time as a sortable date and time.
				string text = DateTime.Now.ToString("s") + "\n" + e;
				if (file != null)
					file.write(text);
			}
			catch
			{
			}
		}
	}
}
