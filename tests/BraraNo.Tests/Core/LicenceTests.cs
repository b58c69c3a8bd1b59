using System.Threading;
using System.Threading.Tasks;
using BraraNo.Tests.Net;
using BraraNoNetLib;
using EvlaBex;
using FenroRa;
using LorreTia;
using Xunit;

namespace BraraNo.Tests.Core
{
    [Collection("Server")]
    public class LicenceTests
    {
        readonly ServerFixture server;

        public LicenceTests(ServerFixture server)
        {
            this.server = server;
        }

        [Fact]
        public async Task BindingCheckLeavesTheKeyboardUnlicensedWhenTheServerRefuses()
        {
            // A logged-in account whose device holds a binding code, due for its check.
            await server.NewAccount("licence@mail.example");
            SubscribeNativeClientProvider.SaveAccount("licence@mail.example");
            SubscribeNativeClientProvider.SavePassword(Encrypt.Instance.ToHashCode("secret"));
            AppSet.Instance.save("SUBSCRIBE_3", "123456");
            AppSet.Instance.save("SUBSCRIBE_6", "this-device");
            AppSet.Instance.save("SUBSCRIBE_60", (string)null);
            AppSet.Instance.save("SUBSCRIBE_5", true);
            Authorizer.AuthorizeFunc = () => ActivitCodeChecker.isAuthorize;

            new ActivitCodeChecker().checkBindingCode();
            // The check asks for the code's days, then tries to move the binding to a new device id.
            for (int i = 0; i < 100 && (AppSet.Instance.getStr("SUBSCRIBE_60") == null || AppSet.Instance.getBoolean("SUBSCRIBE_12")); i++)
                Thread.Sleep(100);

            Assert.NotNull(AppSet.Instance.getStr("SUBSCRIBE_60"));
            Assert.False(ActivitCodeChecker.isAuthorize);
            Assert.False(Authorizer.IsAuthorize());
            Assert.Equal("123456", AppSet.Instance.getStr("SUBSCRIBE_3"));
            Assert.False(await SubscribeNativeClientProvider.CheckDeviceBinding());
        }
    }
}
