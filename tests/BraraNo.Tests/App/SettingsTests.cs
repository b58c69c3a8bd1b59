/*
 * Drives 设置 → 输入设置 and the pages it opens, then checks each choice where it lands: the settings
 * file, the ciku.db database, exported files, or the keyboard run on the same data folder through
 * TypeOn. Every test uses a fresh data folder, so nothing carries over from one test to another.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using SQLite;
using Xunit;
using static BraraNo.Tests.App.ShellTests;

namespace BraraNo.Tests.App
{
    /// <summary>
    /// 设置 → 输入设置 and the pages it opens, each setting followed to where it is kept.
    /// </summary>
    public class SettingsTests
    {
        /// <summary>
        /// Skips the first five printouts, which are the start, the consent and the two taps that
        /// open 输入设置, so index 0 is what the first given command printed.
        /// </summary>
        static string[] RunFromInputSettings(string data, params string[] commands)
            => RunIn(data, AppData.Consent.Concat(new[] { "tap 设置", "tap 输入设置" }).Concat(commands).ToArray()).Skip(5).ToArray();

        [Fact]
        public void InputSwitchesAreKeptAndItsActionsRestoreExportAndReset()
        {
            string data = NewDataFolder();
            // Index order: 0 Qwerty toggle, 2 horizontal toggle, 4 restore confirmation, 7 the
            // 管理文件 page from 前往查看, 11 the end of the wait after the reset.
            var shown = RunFromInputSettings(data, "toggle 使用Qwerty键盘", "tap 确定", "toggle 使用横屏键盘",
                "tap 还原为默认键位布局", "tap 是", "tap 确定", "tap 导出岁寒配置文件", "tap 前往查看", "back",
                "tap 重置所有特征码", "tap 是", "wait 5");

            // The two boards exclude each other.
            Assert.Contains("dialog: 注意 — Qwerty键盘不提供自动全拼功能", shown[0]);
            // Turning the horizontal board on turns Qwerty back off, which the settings below
            // confirm.
            Assert.Contains("switch 7: [x] 使用横屏键盘", shown[2]);
            Assert.Contains("switch 8: [ ] 使用Qwerty键盘", shown[2]);
            var settings = AppData.Settings(data);
            Assert.True((bool)settings["IS_USE_HORIZONTAL_MODE"]);
            Assert.False((bool)settings["IS_USE_QWERTY_MODE"]);
            Assert.Contains("dialog: 通知 — 默认键位布局已成功还原。", shown[4]);
            // After the restore to the default layout, CURRENT_BJ is stored as an empty string.
            Assert.Equal("", (string)settings["CURRENT_BJ"]);

            // Exactly one export is expected; a second file matching 配置*.shpz would fail
            // Assert.Single.
            string export = Assert.Single(Directory.GetFiles(AppData.ImportFolder(data), "配置*.shpz"));
            Assert.Contains("键位布局=", File.ReadAllText(export));
            Assert.StartsWith("管理文件", shown[7]);
            Assert.Contains("label " + Path.GetFileName(export), shown[7]);

            Assert.Contains("dialog: 通知 — 所有特征码已重置。", shown[11]);
            using var ciku = new SQLiteConnection(AppData.Database(data, "ciku.db"));
            // The reset clears the spe column of every row in the ci table.
            Assert.Equal(0, ciku.ExecuteScalar<int>("select count(*) from ci where spe <> '';"));
            Assert.Equal(1, (int)AppData.Settings(data)["RESET_SPECIAL_CODE_COUNT"]);
        }

        /// <summary>
        /// The keyboard, started on the app's data, follows what the app's pages set.
        /// </summary>
        static string[] TypeOn(string data, params string[] commands)
            => Keyboard.TypingTests.Run(new Dictionary<string, string> { ["BRARANO_ANDROID_DATA"] = data }, commands);

        [Fact]
        public void BlurPairsSetInTheAppReachTheKeyboard()
        {
            string data = NewDataFolder();
            // Index 4 is the page opened again after back, so the two ticked switches show the
            // choices were kept.
            var shown = RunFromInputSettings(data, "tap 模糊音设置", "toggle zh = z", "toggle n = l", "back", "tap 模糊音设置");

            Assert.Contains("switch 3: [x] zh = z", shown[4]);
            Assert.Contains("switch 4: [x] n = l", shown[4]);
            // With n = l, "li" gives 你 too.
            Assert.Contains("你", TypeOn(data, "tap l", "tap i", "show")[1].Split('\n')[2].Split("  "));
        }

        [Fact]
        public void AntiMistouchSlidersAreKeptAndRedrawThePreview()
        {
            string data = NewDataFolder();
            string before = Path.Combine(data, "before.png"), after = Path.Combine(data, "after.png");
            // Each png command saves the preview, so the two images differ only if the sliders
            // changed what is drawn.
            RunFromInputSettings(data, "tap 防误触设置", "png " + before, "slide 2 150", "slide 3 60", "png " + after);

            var settings = AppData.Settings(data);
            // The test expects the stored values to be 100 above the slider positions given, so
            // 150 gives 250 and 60 gives 160.
            Assert.Equal(250, (int)settings["PREVENT_CIRCLE_RX"]);
            Assert.Equal(160, (int)settings["PREVENT_CIRCLE_RY"]);
            Assert.NotEqual(File.ReadAllBytes(before), File.ReadAllBytes(after));
        }

        [Fact]
        public void VibrationAndKeySoundAreKept()
        {
            string data = NewDataFolder();
            var shown = RunFromInputSettings(data, "tap 震动与按键音设置", "toggle 开启震动", "pick 选择震动方式 自定义震动力度",
                "slide 1 40", "pick 选择按键音 滴水音效");

            // The strength label is missing after only turning vibration on, and shows once the
            // custom strength mode is picked.
            Assert.DoesNotContain("label 震动力度", shown[1]);
            Assert.Contains("label 震动力度", shown[3]);
            var settings = AppData.Settings(data);
            Assert.True((bool)settings["IS_OPEN_IMPACT_FEEDBACK"]);
            Assert.Equal(1, (int)settings["IMPACT_FEEDBACK_MODEL"]);
            Assert.Equal(40, (int)settings["IMPACT_FEEDBACK_STRENGTH"]);
            Assert.Equal(4, (int)settings["KEY_SOUND_INDEX"]);
        }

        [Fact]
        public void TheHorizontalBoardHasItsModeAndCanBeAlwaysOn()
        {
            string data = NewDataFolder();
            var shown = RunFromInputSettings(data, "toggle 使用横屏键盘", "tap 使用横屏键盘", "pick 选择键盘模式 左手式键盘", "toggle 总是使用横屏键盘");

            // Tapping the switch's label opens its own page, whose title is the printout's first
            // word.
            Assert.StartsWith("使用横屏键盘", shown[1]);
            // The keyboard shows the left-hand board, in portrait too.
            Assert.Contains("W  Z  U  I  V  C  S  =  1  2  3", TypeOn(data)[0]);
        }
    }
}
