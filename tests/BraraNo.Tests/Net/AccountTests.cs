using System.IO;
using System.Net.Http;
using System.Threading.Tasks;
using BraraNoNetLib;
using Newtonsoft.Json.Linq;
using Xunit;

namespace BraraNo.Tests.Net
{
    [Collection("Server")]
    public class AccountTests
    {
        readonly ServerFixture server;

        public AccountTests(ServerFixture server)
        {
            this.server = server;
        }

        [Fact]
        public async Task AccountIsCreatedWithTheIssuedCodeThenLogsInChangesPasswordAndIsDeleted()
        {
            string email = "create@mail.example";
            Assert.Equal("success", await new EmailVerifyClient().requestVerifyCode(email));
            var client = new SubscribClient(email, Encrypt.Instance.ToHashCode("first"));
            Assert.Equal("verifycode wrong", await client.creatAccount("abcdef"));
            string code = server.IssuedCode(email);
            Assert.Equal("success", await client.creatAccount(code));
            // A code serves once.
            Assert.Equal("verifycode wrong", await client.creatAccount(code));
            Assert.Equal("success", await client.login());

            Assert.Equal("success", await new EmailVerifyClient().requestVerifyCode(email));
            var changed = new SubscribClient(email, Encrypt.Instance.ToHashCode("second"));
            Assert.Equal("success", await changed.changePassword(server.IssuedCode(email)));
            Assert.Equal("account wrong", await client.login());
            Assert.Equal("success", await changed.login());

            Assert.Equal("account wrong", await client.deleteAccount());
            Assert.Equal("success", await changed.deleteAccount());
            Assert.Equal("account wrong", await changed.login());
        }

        [Fact]
        public async Task SubscriptionStatusOfANewAccountHasNoDeadlinesAndOneDevice()
        {
            var client = await server.NewAccount("status@mail.example");
            CheckSubscribeStructure status = await client.getCheckSubescribe();
            Assert.Equal(0, status.subscribeDeadLine);
            Assert.Equal(0, status.multiSupportDeadLine);
            Assert.Equal(1, status.supportNum);
            // A wrong password gets no status: the call throws, and the page offers the login.
            await Assert.ThrowsAnyAsync<System.Exception>(() => new SubscribClient("status@mail.example", "x").getCheckSubescribe());
        }

        [Fact]
        public async Task BindingThisDeviceIsRefused()
        {
            var client = await server.NewAccount("bind@mail.example");
            string res = await client.bindingAndExchangeDevice("", "new-device");
            Assert.False(long.TryParse(res, out _));
            Assert.Equal(SubscribClient.GetCause("refused"), SubscribClient.GetCause(res));
            Assert.Equal(0, await client.CheckBindingCode("new-device", 1));
            Assert.Equal("account wrong", await new SubscribClient("bind@mail.example", "x").bindingAndExchangeDevice("", "d"));
        }

        [Fact]
        public async Task PriceListsComeFromTheServersDataUnderBothSpellings()
        {
            File.WriteAllText(Path.Combine(server.DataDir, "prices.json"),
                "{\"subscribe\":[{\"price\":990,\"number\":45,\"galvorioId\":\"s45\"}],\"multi_support\":[{\"price\":300,\"number\":3,\"galvorioId\":\"m3\"}]}");
            PriceList subscribe = await SubscribClient.GetPriceList(PriceEnum.ShiTiaobangJian);
            Assert.Equal(990, subscribe.prices[0].price);
            Assert.Equal(45, subscribe.prices[0].number);
            PriceInfo multi = await SubscribClient.GetPriceList(PriceEnum.MULTI_SUPPORT);
            Assert.Equal("m3", Assert.Single(multi.prices).galvorioId);
        }

        [Fact]
        public async Task APurchaseStaysUnpaid()
        {
            var client = await server.NewAccount("buy@mail.example");
            // What the payment service hands back to the notify address after the order.
            using (var http = new HttpClient())
            {
                await http.PostAsync(client.getHttpForBuySubscribe(), new StringContent(client.getContentForBuySubcrib(365)));
            }
            Assert.Equal(0, (await client.getCheckSubescribe()).subscribeDeadLine);
            JObject order = (JObject)Assert.Single(JArray.Parse(File.ReadAllText(Path.Combine(server.DataDir, "orders.json"))));
            Assert.False((bool)order["PAID"]);
            Assert.Contains("buy@mail.example", order["CONTENT"].ToString());
        }
    }
}
