/*
 * Runs the settings app through ShellTests' runners and checks the 信息 tab and the About page, both
 * by the pages printed and by the settings stored on disk. Each run returns the start printout
 * followed by one printout per command, so index n is what the n-th command printed. The About
 * test first edits the server's config to announce version 2 with an apk to download.
 */
using System.IO;
using System.Linq;
using BraraNo.Tests.Net;
using Newtonsoft.Json.Linq;
using Xunit;
using static BraraNo.Tests.App.ShellTests;

namespace BraraNo.Tests.App
{
    /// <summary>
    /// The 信息 tab: privacy consent on the first start, the activation guide, the video courses.
    /// </summary>
    public class InfoTests
    {
        [Fact]
        public void PrivacyConsentIsAskedUntilItIsGiven()
        {
            string data = NewDataFolder();
            // Index 1 is the policy page after the wait, index 2 the browser intent from the
            // policy link, and index 3 the 信息 tab reached after 不同意.
            var declined = RunIn(data, "wait 5", "tap 查看隐私政策", "tap 不同意");
            Assert.StartsWith("用户隐私政策", declined[1]);
            Assert.Contains("started: Intent { act=android.intent.action.VIEW dat=http://docs.example:4000/教程/隐私政策.html }", declined[2]);
            Assert.StartsWith("信息", declined[3]);

            // This is the same data folder, so the policy page shows again here, which shows the
            // decline stored nothing; agreeing stores CHECK_PRIVATE_LAW as true.
            var agreed = RunIn(data, AppData.Consent);
            Assert.StartsWith("用户隐私政策", agreed[1]);
            Assert.StartsWith("信息", agreed[2]);
            Assert.True((bool)AppData.Settings(data)["CHECK_PRIVATE_LAW"]);

            // A third start on that folder opens on 信息 without the policy page.
            Assert.StartsWith("信息", RunIn(data, "wait 3")[1]);
        }

        [Fact]
        public void TheActivationGuideOpensTheKeyboardSettingsAndThePicker()
        {
            var shown = Run(AppData.Consent.Concat(new[] { "tap 启用方法", "tap 激活岁寒输入法", "tap 将岁寒输入法设为默认" }).ToArray());

            Assert.Contains("started: Intent { act=android.settings.INPUT_METHOD_SETTINGS }", shown[4]);
            Assert.Contains("dialog: Choose input method", shown[5]);
            Assert.Contains("dialog buttons: com.brarano.version4/com.cyrolix.BraraNoInputMethodService", shown[5]);
        }

        [Fact]
        public void VideoCoursesOpenAndShare()
        {
            var shown = Run(AppData.Consent.Concat(new[] { "tap 视频教程", "tap 岁寒核心规则说明", "back", "tap 视频教程", "tap share.png 2" }).ToArray());

            Assert.Contains("started: Intent { act=android.intent.action.VIEW dat=https://www.bilibili.com/video/av31583275/ }", shown[4]);
            Assert.Contains("act=android.intent.action.SEND typ=text/plain", shown[7]);
            Assert.Contains("android.intent.extra.TEXT=岁寒快捷操作说明:https://www.bilibili.com/video/", shown[7]);
        }
    }

    /// <summary>
    /// About: the version, and the check for a new one against the CMS config.
    /// </summary>
    [Collection("Server")]
    public class AboutTests
    {
        readonly ServerFixture server;

        public AboutTests(ServerFixture server)
        {
            this.server = server;
        }

        [Fact]
        public void ANewerVersionOnTheServerIsOfferedAndInstalled()
        {
            // The config in the server fixture's data folder is rewritten in place and is not
            // restored afterwards.
            string config = Path.Combine(server.DataDir, "Config", "config.txt");
            var json = JObject.Parse(File.ReadAllText(config));
            json["versionNum"] = 2;
            json["apkFileName"] = "brarano.apk";
            File.WriteAllText(config, json.ToString());
            Directory.CreateDirectory(Path.Combine(server.DataDir, "Files"));
            File.WriteAllText(Path.Combine(server.DataDir, "Files", "brarano.apk"), "apk");

            string data = NewDataFolder();
            // The start's own check shows its dialog by the second wait; 取消 closes it, 同意 answers
            // the consent, and 检查新版本 shows the dialog again at index 7.
            var shown = RunIn(data, "wait 5", "wait 5", "tap 取消", "tap 同意", "tap 关于岁寒", "tap 检查新版本", "wait 5", "tap 确定", "wait 5");

            // On start the app finds the new version itself, and asks once.
            Assert.Contains("dialog: 通知 — 发现新的版本，是否下载并更新？", shown[2]);
            Assert.Contains("label 岁寒输入法 4.0", shown[5]);
            Assert.Contains("dialog: 通知 — 发现新的版本，是否下载并更新？", shown[7]);
            Assert.Contains("typ=application/vnd.android.package-archive", shown[8] + shown[9]);
            // The stored number equals the versionNum written into the config above.
            Assert.Equal(2, (int)AppData.Settings(data)["CHECK_NEW_VERSION"]);
        }
    }
}
