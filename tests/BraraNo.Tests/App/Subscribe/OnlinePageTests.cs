/*
 * Checks the 高级 tab's online lists for configs, content configs, themes and word lists: what the
 * file and theme pages upload, how it is listed and previewed, and that the owner can delete it.
 * Importing and downloading all end in the Refused dialog. Uploads go through the app after a
 * login, except the word list, which is made directly through CiClient. Two tests need no account
 * and cover an unreachable server and the 韵母键族 notice.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using BraraNo.Tests.Net;
using DrataLia;
using DrataLia.client;
using DrataLia.structrue;
using Xunit;
using static BraraNo.Tests.App.ShellTests;

namespace BraraNo.Tests.App.Subscribe
{
    /// <summary>
    /// The online lists of the 高级 tab in `AndroidHost app`, and the uploads from the file and
    /// theme pages that fill them. Importing and downloading stand behind the licence check.
    /// </summary>
    [Collection("Server")]
    public class OnlinePageTests
    {
        /// <summary>
        /// The same refusal text is shown for downloads and imports in all four lists.
        /// </summary>
        const string Refused = "dialog: 通知 — 无法执行导入操作，可能是未登陆账号、未购买订阅、未绑定设备或是网络连接异常。";
        readonly ServerFixture server;

        public OnlinePageTests(ServerFixture server)
        {
            this.server = server;
        }

        // A file another app hands over, with its name.
        static string Sent(string name, string text)
        {
            // A new folder for each file lets the exact file name reach the app unchanged, however
            // often the same name is used.
            string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            File.WriteAllText(Path.Combine(dir, name), text);
            return "open " + Path.Combine(dir, name);
        }

        // Logs in, uploads the file from the file page under the name, and goes to the 高级 tab.
        async Task<string[]> UploadFromFilePage(string email, string file, string text, string name, string list)
        {
            await server.NewAccount(email);
            // Index 9 is the upload page, 13 the upload confirmed, and 19 the chosen list after
            // the three backs and the 高级 tab.
            return AccountPageTests.LogIn(email).Concat(new[] { "back", Sent(file, text), "tap " + file, "tap 上传该文件", "tap 创建新的上传",
                "type 1 " + name, "type 2 张三", "tap 上传", "tap 确定", "back", "back", "back", "tap 高级", "tap " + list }).ToArray();
        }

        [Fact]
        public async Task AnUploadedConfigIsListedPreviewedRefusedForDownloadAndDeletedByItsOwner()
        {
            // The helper is awaited first, so the account exists before the app runs; the email's
            // plus sign is part of the address.
            var shown = RunAgreed((await UploadFromFilePage("config+page@page.example", "分享.shpz", "前置路径=\na0=ai\n", "分享配置", "在线配置"))
                .Concat(new[] { "tap ⵗ", "tap 仅查看我的上传", "tap 分享配置", "tap 下载", "tap 确定", "tap 删除", "tap 确定", "tap 确定" }).ToArray());

            Assert.StartsWith("更新或新建", shown[9]);
            Assert.Contains("dialog: 通知 — 配置文件上传成功。", shown[13]);
            Assert.StartsWith("在线配置", shown[19]);
            Assert.Contains("label 分享配置", shown[19]);
            Assert.Contains("label 分享配置", shown[21]);
            // The preview shows the uploaded file's text, and its 删除 button shows because the
            // logged-in account is the owner.
            Assert.Contains("label 前置路径=\na0=ai", shown[22].Replace("\r", ""));
            Assert.Contains("button 删除", shown[22]);
            Assert.Contains(Refused, shown[23]);
            Assert.Contains("dialog: 通知 — 上传删除成功！", shown[26]);
            Assert.DoesNotContain("分享配置", shown[27]);
        }

        [Fact]
        public async Task AnUploadedContentConfigIsPreviewedWithItsContentAndRefusedForImport()
        {
            // Indexes follow the same layout as the config upload; 20 is the preview and 21 the
            // refused import.
            var shown = RunAgreed((await UploadFromFilePage("content@page.example", "短语.shnr", "常用短语=\n未分类=>在路上\n", "常用短语集", "在线内容"))
                .Concat(new[] { "tap 常用短语集", "tap 导入" }).ToArray());

            Assert.Contains("dialog: 通知 — 配置文件上传成功。", shown[13]);
            Assert.Contains("label 常用短语集", shown[19]);
            Assert.Contains("label 常用短语=\n未分类=>在路上", shown[20].Replace("\r", ""));
            Assert.Contains(Refused, shown[21]);
        }

        [Fact]
        public async Task AThemeUploadedFromTheThemePageIsListedByDateRefusedForDownloadAndDeleted()
        {
            string email = "theme@page.example";
            await server.NewAccount(email);
            // The dark theme is written locally, opened in the editor at index 12 and uploaded
            // under 夜色; after 查看最新上传 at index 25 it is opened, refused for download and deleted at
            // index 30.
            var shown = RunAgreed(AccountPageTests.LogIn(email).Concat(new[] { "back", "tap 设置", "tap 管理主题", "tap ⵗ", "tap 写入暗色主题", "tap 确定",
                "tap 暗色主题.th", "tap ⵗ", "tap 上传主题", "tap 创建新的上传", "type 1 夜色", "tap 上传", "tap 确定",
                "back", "back", "back", "tap 高级", "tap 在线主题", "tap ⵗ", "tap 查看最新上传", "tap 夜色", "tap 下载", "tap 确定",
                "tap 删除", "tap 确定" }).ToArray());

            Assert.StartsWith("主题编辑", shown[12]);
            Assert.StartsWith("更新或新建", shown[14]);
            Assert.Contains("dialog: 通知 — 主题文件上传成功", shown[17]);
            Assert.Contains("label 夜色", shown[23]);
            Assert.Contains("label 夜色", shown[25]);
            Assert.StartsWith("夜色", shown[26]);
            Assert.Contains(Refused, shown[27]);
            Assert.Contains("dialog: 通知 — 主题删除成功！", shown[30]);
        }

        [Fact]
        public async Task AWordListIsPreviewedAndRefusedForImport()
        {
            string words = Path.ChangeExtension(Path.GetTempFileName(), ".txt");
            File.WriteAllText(words, "ni'hao 你好\n");
            // The word list is zipped and registered straight through CiClient, without the app,
            // with its preview text given as is.
            string zip = new Zipper().compressFile(words);
            Assert.True(await new CiClient().create(new CiInformationItem { NAME = "问候语", ACCOUNT = "ci@page.example", NUMBER = "1", FILE = zip, PREVIEW = "ni'hao 你好" }));
            var shown = RunAgreed("tap 高级", "tap 在线词条", "tap 问候语", "tap 导入");

            Assert.Contains("label 问候语", shown[2]);
            Assert.Contains("label ni'hao 你好", shown[3]);
            Assert.Contains(Refused, shown[4]);
        }

        [Fact]
        public void TheWordListSaysWhenTheServerCannotBeReached()
        {
            // Nothing listens there.
            var shown = RunAt("http://127.0.0.2", NewDataFolder(), AppData.Consent.Concat(new[] { "tap 高级", "tap 在线词条" }).ToArray());

            Assert.Contains("dialog: 通知 — 与服务器通信异常。", shown.Last());
        }

        [Fact]
        public void TheYunGroupPageSaysItWaitsForASubscription()
        {
            // No login is needed; the notice appears as soon as the page opens.
            var shown = RunAgreed("tap 高级", "tap 韵母键族");

            Assert.Contains("dialog: 通知 — 韵母键族功能及相关设置需要在登陆账号、购买订阅并绑定设备之后才能生效。", shown[2]);
        }
    }
}
