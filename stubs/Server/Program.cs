// Stand-in server: starts the product's servers on this machine (127.0.0.1 only): CMS 9398,
// vendor 9399, account 9400, sync 9401. Data folder: first argument, else BRARANO_SERVER_DATA,
// else ./server-data.
using System;
using System.IO;
using System.Linq;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;

namespace BraraNoServer
{
    public static class ServerHost
    {
        public const int CmsPort = 9398, VendorPort = 9399, AccountPort = 9400, SyncPort = 9401;

        public static void Main(string[] args)
        {
            string dir = args.Length > 0 ? args[0] : Environment.GetEnvironmentVariable("BRARANO_SERVER_DATA") is { Length: > 0 } env ? env : Path.Combine(Directory.GetCurrentDirectory(), "server-data");
            WebApplication app = Start(dir);
            Console.WriteLine("BraraNo server: data in " + Path.GetFullPath(dir));
            app.WaitForShutdown();
        }

        /// <summary>
        /// Starts the server on its ports with the given data folder and returns once it listens.
        /// </summary>
        public static WebApplication Start(string dataDir)
        {
            var store = new Store(dataDir);
            var builder = WebApplication.CreateSlimBuilder();
            builder.Logging.SetMinimumLevel(LogLevel.Warning);
            builder.WebHost.UseUrls(new[] { CmsPort, VendorPort, AccountPort, SyncPort }.Select(p => "http://127.0.0.1:" + p).ToArray());
            WebApplication app = builder.Build();
            CmsRoutes.Map(app.MapGroup("").RequireHost("*:" + CmsPort), store);
            VendorRoutes.Map(app.MapGroup("").RequireHost("*:" + VendorPort));
            AccountRoutes.Map(app.MapGroup("").RequireHost("*:" + AccountPort), store);
            SyncRoutes.Map(app.MapGroup("").RequireHost("*:" + SyncPort), store);
            app.Start();
            return app;
        }
    }
}
