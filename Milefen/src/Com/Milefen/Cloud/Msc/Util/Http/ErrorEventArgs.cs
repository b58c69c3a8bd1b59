using System;

namespace Com.Milefen.Cloud.Msc.Util.Http
{
    /// <summary>
    /// The error code of IHttpTransListener.OnError, raised by its implementor.
    /// </summary>
    public class ErrorEventArgs : EventArgs
    {
        public ErrorEventArgs(int p0)
        {
            P0 = p0;
        }

        public int P0 { get; }
    }
}
