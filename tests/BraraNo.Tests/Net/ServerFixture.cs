using System;
using System.IO;
using System.Threading.Tasks;
using BraraNoNetLib;
using Microsoft.AspNetCore.Builder;
using Newtonsoft.Json.Linq;
using Xunit;

namespace BraraNo.Tests.Net
{
    /// <summary>
    /// The stand-in server, started once for the tests of the collection "Server" on a fresh
    /// data folder.
    /// </summary>
    public class ServerFixture : IDisposable
    {
        public readonly string DataDir = Path.Combine(Path.GetTempPath(), "brarano-server-" + Guid.NewGuid().ToString("N"));
        readonly WebApplication app;

        public ServerFixture()
        {
            app = BraraNoServer.ServerHost.Start(DataDir);
        }

        /// <summary>
        /// The verify code the server issued for the address (it keeps it in its data folder).
        /// </summary>
        public string IssuedCode(string email)
        {
            return JObject.Parse(File.ReadAllText(Path.Combine(DataDir, "codes.json")))[email].ToString();
        }

        /// <summary>
        /// An account made as the app makes one: a verify code, then creatAccount with it.
        /// </summary>
        public async Task<SubscribClient> NewAccount(string email, string password = "secret")
        {
            Assert.Equal("success", await new EmailVerifyClient().requestVerifyCode(email));
            var client = new SubscribClient(email, Encrypt.Instance.ToHashCode(password));
            Assert.Equal("success", await client.creatAccount(IssuedCode(email)));
            return client;
        }

        public void Dispose()
        {
            app.StopAsync().Wait();
            Directory.Delete(DataDir, true);
        }
    }

    [CollectionDefinition("Server")]
    public class ServerCollection : ICollectionFixture<ServerFixture>
    {
    }
}
