using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using SkiaSharp;
using Xunit;
using static BraraNo.Tests.Keyboard.BoardTests;
using static BraraNo.Tests.Keyboard.TypingTests;

namespace BraraNo.Tests.Keyboard
{
    /// <summary>
    /// The settings board the logo key opens, on the keyboard service as AndroidHost starts it.
    /// </summary>
    public class SetBoardTests
    {
        // One drag up the board scrolls it by about four of its rows.
        const string Scroll = "swipe 540 2300 540 1500";

        [Fact]
        public void SteppersAndSwitchesChangeTheKeyboard()
        {
            string plain = Png(), font = Png(), sized = Png();
            var shown = Run("png " + plain, "tap logo", "tap 一般字体大小 +", "tap 候选字体大小 +", "tap chinese", "png " + font,
                "tap logo", Scroll, "tap 键盘高度 +", Scroll, "tap 键盘下边界 +", Scroll, "tap 使用繁体 off", "show",
                "tap chinese", "png " + sized, "tap w", "tap o", "tap m", "tap e", "show",
                "tap 我麼", "tap logo", Scroll, Scroll, "tap 使用12宫格 off", "tap chinese", "show");

            // The height steps by ten pixels (the bars above the board grow with it), the bottom
            // margin by one; a bigger font redraws the keys.
            using (SKBitmap before = SKBitmap.Decode(plain), taller = SKBitmap.Decode(sized))
                Assert.InRange(taller.Height - before.Height, 11, 20);
            File.Delete(sized);
            Assert.InRange(Changed(plain, font, 0, 300, 1080, 900), 1000, int.MaxValue);
            Assert.Contains("使用繁体  on", shown[1]);
            Assert.Contains("我麼", Rows(shown[2])[2].Split("  "));
            // The 12-key board has three letters a key.
            Assert.Contains("JHL  BND  XGY", shown[3]);
        }

        [Fact]
        public void ButtonsSwapThemeShowStatisticsBackUpAndOpenTheSettingsApp()
        {
            string data = App.ShellTests.NewDataFolder();
            string light = Png(), dark = Png();
            var shown = Run(new Dictionary<string, string> { ["BRARANO_ANDROID_DATA"] = data },
                "clip 在吗", "png " + light, "tap logo", "tap 主题一键切", "png " + dark,
                "tap logo", Scroll, Scroll, Scroll, "tap 查看输入统计数据", "show", "tap 查看日输入总计", "show",
                "tap logo", Scroll, Scroll, Scroll, Scroll, "tap 备份词库到文件空间", "show", "tap 确定", "show", "tap 关闭",
                "tap 导出剪切板内容", "tap 确定", "tap 关闭", "tap 清空剪切板", "tap 确定", "show", "tap 关闭",
                "tap 前往主设置程序", "show", "tap commoncontentbutton", "show");

            using (SKBitmap before = SKBitmap.Decode(light), after = SKBitmap.Decode(dark))
            {
                Assert.True(before.GetPixel(5, 5).Red > 200);
                Assert.True(after.GetPixel(5, 5).Red < 60);
            }
            File.Delete(light);
            File.Delete(dark);
            // Ten days of statistics, today first; the button switches to the daily totals.
            Assert.StartsWith("0 " + DateTime.Now.ToString("M/d") + " 0 ", Rows(shown[1])[2]);
            Assert.Contains("查看日最快输入速度", shown[2]);
            Assert.Contains("是否将当前使用的主词库备份到文件空间？", shown[3]);
            Assert.Contains("确定  取消", shown[3]);
            Assert.Contains("词库文件已备份到文件空间中", shown[4]);
            Assert.Contains("剪切板已清空。", shown[5]);
            Assert.Contains("started: android.intent.action.VIEW suihan.ime://", shown[6]);
            Assert.Equal("剪切板   好的   不方便   马上   delete  enter", Rows(shown[7])[2]);
            var files = Directory.GetFiles(Path.Combine(data, "external", "files", "ImportFile"));
            Assert.Contains(files, f => Path.GetFileName(f).StartsWith("备份词库") && new FileInfo(f).Length > 0);
            Assert.Equal(" - 在吗", File.ReadAllText(files.Single(f => Path.GetFileName(f).StartsWith("剪切板内容"))).Trim('\n'));
            Directory.Delete(data, true);
        }
    }
}
