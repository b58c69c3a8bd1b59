/*
 * Fetches the time route's plain-text reply as epoch milliseconds and returns it as a UTC
 * DateTime; a non-numeric reply makes long.Parse throw.
 */
using System;
using System.Threading.Tasks;
using BraraNoNetLib.request;
using BraraNoNetLib.request.online;

namespace BraraNoNetLib
{
    public class TimeClient
    {
        /// <summary>
        /// The server's clock, in UTC.
        /// </summary>
        public async Task<DateTime> getDateTime()
        {
            return new BraraNoDate(long.Parse(await Requester.Get(Routes.TIME))).GetDateTime();
        }
    }
}
