/*
 * Wraps a server timestamp, a count of milliseconds since the Unix epoch, and turns it into a UTC
 * DateTime.
 */
using System;

namespace BraraNoNetLib
{
    /// <summary>
    /// The server's dates: milliseconds since 1970-01-01 UTC.
    /// </summary>
    public class BraraNoDate
    {
        private readonly long milliseconds;

        public BraraNoDate(long milliseconds)
        {
            this.milliseconds = milliseconds;
        }

        public DateTime GetDateTime()
        {
            // For example, 86400000 comes out exactly one day after the epoch, with Kind set to
            // Utc.
            return DateTimeOffset.FromUnixTimeMilliseconds(milliseconds).UtcDateTime;
        }
    }
}
