/*
 * Runs the app past the consent, then uses flyout items or opens outside files as another app
 * would, and checks the page each one reaches.
 */
using System.IO;
using System.Linq;
using Xunit;
using static BraraNo.Tests.App.ShellTests;

namespace BraraNo.Tests.App
{
    /// <summary>
    /// The Shell's flyout items, and files that other apps open with this one.
    /// </summary>
    public class FlyoutTests
    {
        [Fact]
        public void TheErrorLogIsShownAndTheAuthorCanBeWritten()
        {
            string data = NewDataFolder();
            // A log written before the run lets the 错误报告 page be checked against a file the test
            // controls.
            Directory.CreateDirectory(Path.Combine(data, "Documents"));
            string log = Path.Combine(data, "Documents", "error.txt");
            File.WriteAllText(log, "an earlier error\n");
            var shown = RunIn(data, AppData.Consent.Concat(new[] { "tap 错误报告", "back", "tap 联系岁寒" }).ToArray());

            Assert.StartsWith("错误报告", shown[3]);
            // The log keeps the last error reported, this one or an earlier one.
            Assert.Contains("label " + File.ReadAllText(log).Split('\n')[0] + "\n", shown[3]);
            // 联系岁寒 starts a SENDTO mail intent, with the @ of the address percent-encoded.
            Assert.Contains("act=android.intent.action.SENDTO dat=mailto:feedback%40mail.example", shown[5]);
        }

        [Fact]
        public void AFileOpenedFromAnotherAppReachesItsPage()
        {
            string data = NewDataFolder();
            string theme = AppData.OutsideFile("外来.th", "");
            var shown = RunIn(data, AppData.Consent.Concat(new[] { "open " + theme, "back", "open " + AppData.OutsideFile("外来.txt", "text") }).ToArray());

            // A .th file opens 管理主题 and is copied into the theme folder; a .txt file opens 管理文件.
            Assert.StartsWith("管理主题", shown[3]);
            Assert.Contains("label 外来.th", shown[3]);
            Assert.StartsWith("管理文件", shown[5]);
            Assert.Contains("label 外来.txt", shown[5]);
            Assert.True(File.Exists(Path.Combine(AppData.ThemeFolder(data), "外来.th")));
        }
    }
}
