using System.IO;
using System.Linq;
using System.Threading.Tasks;
using BraraNo.Tests.Net;
using Xunit;
using static BraraNo.Tests.App.ShellTests;

namespace BraraNo.Tests.App.Subscribe
{
    /// <summary>
    /// Buying and donating in `AndroidHost app`: the prices come from the server, and every
    /// payment ends unpaid.
    /// </summary>
    [Collection("Server")]
    public class PurchasePageTests
    {
        readonly ServerFixture server;

        public PurchasePageTests(ServerFixture server)
        {
            this.server = server;
        }

        [Fact]
        public async Task TheServersPricesAreListedAndPayingLeavesThemUnpaid()
        {
            File.WriteAllText(Path.Combine(server.DataDir, "prices.json"),
                "{\"subscribe\":[{\"price\":990,\"number\":45}],\"multi_support\":[{\"price\":300,\"number\":3}]}");
            string email = "buyer@mail.example";
            await server.NewAccount(email);
            // Orders are not taken from 0 to 1 o'clock Beijing time, by the server's clock: then a
            // dialog says so, which the "tap 确定" after each price closes (at other hours there is
            // no such button and the host prints no page for it).
            var shown = RunAgreed(AccountPageTests.LogIn(email).Concat(new[] { "tap 购买订阅", "tap 9.9RMB/45天", "tap 确定", "back", "tap 否",
                "tap 购买多设备支持", "tap 确定", "tap 3RMB/365天支持3台设备" }).ToArray());

            Assert.StartsWith("购买订阅", shown[6]);
            Assert.Contains("item \t\t9.9RMB/45天", shown[6]);
            Assert.Contains("item \t\t3RMB/365天支持3台设备", shown[^3]);
            const string unpaid = "toast: 支付失败|北京时间凌晨0点到1点之间为系统维护时间";
            Assert.Matches(unpaid, shown[7]);
            Assert.Matches(unpaid, shown[^1]);
        }

        [Fact]
        public void DonorsAreListedAndADonationEndsUnpaid()
        {
            File.WriteAllText(Path.Combine(server.DataDir, "donations.txt"), "王五 20元\n赵六 8元\n");
            var shown = RunAgreed("tap 捐赠岁寒", "tap 捐赠", "tap ￥ 2 1");

            Assert.Contains("item 王五 20元\nitem 赵六 8元", shown[1].Replace("\r", ""));
            Assert.StartsWith("选择金额", shown[2]);
            Assert.Contains("toast: 支付失败", shown[3]);
        }
    }
}
