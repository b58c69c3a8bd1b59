/*
 * Checks 设置 → 管理主题: writing the built-in themes, importing a theme file from outside, and the
 * editor's changes as they are stored in the theme file. A theme file is an SQLite database, so
 * the tests open it directly and read its color, picture, font file and setting rows. The built-in
 * themes are compared byte for byte with the asset files in the source tree.
 */
using System;
using System.IO;
using System.Linq;
using SkiaSharp;
using SQLite;
using Xunit;
using static BraraNo.Tests.App.ShellTests;

namespace BraraNo.Tests.App
{
    /// <summary>
    /// 设置 → 管理主题: the theme files and the theme editor.
    /// </summary>
    public class ThemeTests
    {
        /// <summary>
        /// Skips the start, the consent and the two taps, so index 0 is what the first given
        /// command printed.
        /// </summary>
        static string[] RunFromThemes(string data, params string[] commands)
            => RunIn(data, AppData.Consent.Concat(new[] { "tap 设置", "tap 管理主题" }).Concat(commands).ToArray()).Skip(5).ToArray();

        static string Asset(string name)
        {
            var dir = new DirectoryInfo(AppContext.BaseDirectory);
            // Walks up from the test output folder to the nearest ancestor holding CyroLixDroid,
            // so that the assets are read from the source tree.
            while (!Directory.Exists(Path.Combine(dir.FullName, "CyroLixDroid")))
                dir = dir.Parent;
            return Path.Combine(dir.FullName, "CyroLixDroid", "Assets", name);
        }

        [Fact]
        public void TheBuiltInThemesAreWrittenAndThemesBroughtInAreListed()
        {
            string data = NewDataFolder();
            // The file is created empty and then overwritten with the built-in theme, so the
            // import brings in a valid theme under another name.
            string other = AppData.OutsideFile("别人的.th", "");
            File.Copy(Asset("theme_0.th"), other, true);
            var shown = RunFromThemes(data, "tap ⵗ", "tap 写入系统主题", "tap 确定", "tap ⵗ", "tap 写入暗色主题", "tap 确定",
                "tap ⵗ", "tap 从文件浏览器导入", "open " + other);

            Assert.Contains("dialog: 通知 — 系统主题.th已写入。", shown[1]);
            Assert.Equal(File.ReadAllBytes(Asset("theme_0.th")), File.ReadAllBytes(Path.Combine(AppData.ThemeFolder(data), "系统主题.th")));
            Assert.Equal(File.ReadAllBytes(Asset("theme_dark.th")), File.ReadAllBytes(Path.Combine(AppData.ThemeFolder(data), "暗色主题.th")));
            // Sorting with an ordinal comparison makes the check independent of the list's own
            // order.
            Assert.Equal(new[] { "label 别人的.th", "label 暗色主题.th", "label 系统主题.th" },
                shown[8].Split('\n').Where(l => l.StartsWith("label ")).OrderBy(l => l, StringComparer.Ordinal));
        }

        [Fact]
        public void AThemeIsEditedAppliedExportedSetSecondAndCopied()
        {
            string data = NewDataFolder();
            // A path in the temp folder ending in .png, which holds a 4×4 PNG filled with red.
            string picture = Path.Combine(ShellTests.NewDataFolder() + ".png");
            using (var bitmap = new SKBitmap(4, 4))
            {
                bitmap.Erase(SKColors.Red);
                File.WriteAllBytes(picture, bitmap.Encode(SKEncodedImageFormat.Png, 100).ToArray());
            }
            string font = AppData.OutsideFile("font.ttf", "font data");
            // Index 22 is the share started by 导出主题, and 29 the theme list after 据此新建 named the
            // copy 我的主题.
            var shown = RunFromThemes(data, "tap ⵗ", "tap 写入暗色主题", "tap 确定", "tap 暗色主题.th",
                "tap 键盘前景色", "type 1 FF112233", "tap 确定",
                "tap 图标", "tap 中文键盘图标", "open " + picture,
                "tap 底纹", "tap 背景图", "open " + picture,
                "tap 字体", "tap 字体文件", "open " + font, "toggle 字体文件",
                "tap 行为", "toggle 合并中英键盘切换键",
                "tap 应用", "tap 确定", "tap ⵗ", "tap 导出主题", "tap ⵗ", "tap 设为第二主题", "tap 确定",
                "tap ⵗ", "tap 据此新建", "type 1 我的主题", "tap 确定");

            string dark = Path.Combine(AppData.ThemeFolder(data), "暗色主题.th");
            using (var theme = new SQLiteConnection(dark))
            {
                // 0xFF112233 is larger than int.MaxValue, so unchecked wraps it to the signed
                // value the column returns.
                Assert.Equal(unchecked((int)0xFF112233), theme.ExecuteScalar<int>("select color from newStyle where name = 'color8';"));
                byte[] chinese = theme.ExecuteScalar<byte[]>("select content from picture where key = 'chinese';");
                Assert.Equal(SKColors.Red, SKBitmap.Decode(chinese).GetPixel(1, 1));
                Assert.NotNull(SKBitmap.Decode(theme.ExecuteScalar<byte[]>("select content from picture where key = 'background';")));
                Assert.Equal("font data", System.Text.Encoding.UTF8.GetString(theme.ExecuteScalar<byte[]>("select content from piecefile where key = 'fontfile';")));
                Assert.Equal(1, theme.ExecuteScalar<int>("select set_value from themeset where name = 'fontfile';"));
                // 1 means on, for both the font file switch and the first behaviour switch toggled
                // above.
                Assert.Equal(1, theme.ExecuteScalar<int>("select set_value from themeset where name = 'themesetitem0';"));
            }
            var settings = AppData.Settings(data);
            Assert.Equal(dark, (string)settings["CURRENT_THEME"]);
            Assert.Equal(dark, (string)settings["FIRST_THEME"]);
            Assert.Equal(dark, (string)settings["SECOND_THEME"]);
            // The export shares the file as a content URI through the app's file provider.
            Assert.Contains("android.intent.extra.STREAM=content://com.brarano.version4.fileprovider/", shown[22]);
            Assert.StartsWith("管理主题", shown[29]);
            Assert.Contains("label 我的主题.th", shown[29]);
            // The new theme is a byte-for-byte copy of the edited dark theme.
            Assert.Equal(File.ReadAllBytes(dark), File.ReadAllBytes(Path.Combine(AppData.ThemeFolder(data), "我的主题.th")));
        }
    }
}
