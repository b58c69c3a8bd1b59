namespace DrataLia
{
    public class ServerInfo
    {
        /// <summary>
        /// Shared static base address for every client in this namespace; changing it redirects all
        /// requests.
        /// </summary>
        public static string URL = "https://cms-server.example:9398";
      
    }
}
