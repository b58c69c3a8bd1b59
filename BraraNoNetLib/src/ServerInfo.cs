using System;

namespace BraraNoNetLib
{
    /// <summary>
    /// The one place the server address is read: scheme and host, no port, from the
    /// BRARANO_SERVER environment variable; this machine when it is not set.
    /// </summary>
    public class ServerInfo
    {
        public static string SEVER_IP = Environment.GetEnvironmentVariable("BRARANO_SERVER") is { Length: > 0 } ip ? ip : "http://127.0.0.1";

        /// <summary>
        /// Port of the account routes (login, devices, prices, time, donations, payment notify).
        /// </summary>
        public const string ACCOUNT_PORT = "9400";
    }
}
