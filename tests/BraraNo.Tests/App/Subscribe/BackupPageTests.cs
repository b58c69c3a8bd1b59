using System.Linq;
using System.Threading.Tasks;
using BraraNo.Tests.Net;
using Xunit;
using static BraraNo.Tests.App.ShellTests;

namespace BraraNo.Tests.App.Subscribe
{
    /// <summary>
    /// The backup, restore and word sync rows of the account's information page in
    /// `AndroidHost app`. They stand behind the licence check, which the server always refuses;
    /// the work behind it is tested through IxnoVel's agencies (Net/SyncTests).
    /// </summary>
    [Collection("Server")]
    public class BackupPageTests
    {
        readonly ServerFixture server;

        public BackupPageTests(ServerFixture server)
        {
            this.server = server;
        }

        [Fact]
        public async Task BackupRestoreAndWordSyncSayTheLicenceIsMissingWhileTheWordPlansAreKept()
        {
            string email = "backup@mail.example";
            await server.NewAccount(email);
            var shown = RunAgreed(AccountPageTests.LogIn(email).Concat(new[] { "tap 备份", "tap 确定", "tap 确定", "tap 还原 2", "tap 确定", "tap 确定",
                "toggle 自动同步个人词条", "tap 确定", "toggle 参与岁寒词条互助计划", "back", "tap 账号", "tap 否" }).ToArray());

            Assert.Contains("dialog: 提示 — 是否将我的岁寒配置文件(.shpz)备份到网络？", shown[6]);
            Assert.Contains("dialog: 通知 — 无法执行备份操作，可能是未购买订阅、未绑定设备或是网络连接异常。", shown[7]);
            Assert.Contains("dialog: 提示 — 是否从网络还原我的内容配置文件(.shnr)？", shown[9]);
            Assert.Contains("dialog: 通知 — 无法执行还原操作", shown[10]);
            Assert.Contains("dialog: 通知 — 该账号未购买订阅或未绑定设备，自动同步词条功能可能无法正常工作。", shown[12]);
            // Both choices are kept for the keyboard's sync, which checks the licence itself.
            Assert.Contains("switch 1: [x] 自动同步个人词条", shown[17]);
            Assert.Contains("switch 2: [x] 参与岁寒词条互助计划", shown[17]);
        }
    }
}
