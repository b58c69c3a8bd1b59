/*
 * Contract for reporting exceptions through a replaceable callback delegate.
 */
using System;

namespace BrivaDex.InterFace
{
    public interface  IErrorReporter
    {
        void report( Exception exception);

        Action<Exception> ReportAction { get; set; }
    }
}
