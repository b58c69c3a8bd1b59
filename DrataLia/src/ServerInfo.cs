namespace DrataLia
{
    public class ServerInfo
    {
        /// <summary>
        /// Shared static base address for every client in this namespace; changing it redirects all
        /// requests. The host comes from the same setting as BraraNoNetLib.ServerInfo.
        /// </summary>
        public static string URL = BraraNoNetLib.ServerInfo.SEVER_IP + ":9398";
      
    }
}
