/*
 * Implements IErrorReporter by forwarding each reported exception to a settable callback; reports
 * made while ReportAction is null are dropped.
 */
using System;
using Xamarin.Forms;
using BrivaDex.InterFace;
namespace BrivaDex.Impl
{
    public class ErrorReporterImpl : IErrorReporter
    {
        public System.Action<Exception> ReportAction { get; set; }

        public ErrorReporterImpl()
        {

        }

        public void report(Exception exception)
        {
            if (ReportAction != null)
            {
                ReportAction( exception );
            }
        }
    }
}
