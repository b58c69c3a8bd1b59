/*
 * Lets shared code read and append the error report file by forwarding both calls to an
 * ErrorReportFlie made in the constructor.
 */
using DroidLib;
using FenroRa;

namespace CyroLix.Droid
{
    public class ErrorReporterFile_Droid : IErrorReportFile
    {
        ErrorReportFlie imp;
        public ErrorReporterFile_Droid()
        {
            imp = new ErrorReportFlie();
        }

        public string readToEnd()
        {
            return imp.readToEnd();
        }

        public void write(string content)
        {
            imp.write(content);
        }
    }
}
