/*
 * Drives the 管理文件 page through ShellTests.RunIn: each test writes a file in a separate folder with
 * AppData.OutsideFile, brings it in through the file browser, then uses it one way and checks the
 * screens, the import folder, setting.json or the dictionary databases. The three commands of Pick
 * come first, so in most tests shown[0] to shown[2] are the menu, the browser intent and the list
 * holding the new file.
 */
using System.IO;
using System.Linq;
using SQLite;
using Xunit;
using static BraraNo.Tests.App.ShellTests;

namespace BraraNo.Tests.App
{
    /// <summary>
    /// 设置 → 管理文件: the import folder, files brought in through the file browser, and what each
    /// kind of file is opened for.
    /// </summary>
    public class FileTests
    {
        /// <summary>
        /// Drops the four opening commands and the screen before them, as RunFromContent does.
        /// </summary>
        static string[] RunFromFiles(string data, params string[] commands)
            => RunIn(data, AppData.Consent.Concat(new[] { "tap 设置", "tap 管理文件" }).Concat(commands).ToArray()).Skip(5).ToArray();

        // Brings the file in through the file browser, as the page's menu offers.
        static string[] Pick(string file) => new[] { "tap ⵗ", "tap 从文件浏览器导入", "open " + file };

        [Fact]
        public void FilesAreListedRenamedAndDeleted()
        {
            string data = NewDataFolder();
            var shown = RunFromFiles(data, Pick(AppData.OutsideFile("a.txt", "a"))
                .Concat(new[] { "tap 编辑", "tap edit.png", "type 1 b", "tap 确定", "tap delete.png", "tap 确定" }).ToArray());

            // The browser is asked for any file type.
            Assert.Contains("started: Intent { act=android.intent.action.GET_CONTENT typ=*/* }", shown[1]);
            Assert.Contains("label a.txt", shown[2]);
            // The rename dialog shows the typed b with a.txt beside it, and the list then shows
            // b.txt: the extension is kept.
            Assert.Contains("dialog entry 1: b (a.txt)", shown[5]);
            Assert.Contains("label b.txt", shown[6]);
            Assert.DoesNotContain("b.txt", shown[8]);
            // Deleting removes the file from the import folder, not only from the list.
            Assert.Empty(Directory.GetFiles(AppData.ImportFolder(data)));
        }

        [Fact]
        public void AFileIsPreviewedAndShared()
        {
            var shown = RunFromFiles(NewDataFolder(), Pick(AppData.OutsideFile("w.txt", "'zhong'guo 中国")).Concat(new[] { "tap w.txt", "tap 预览内容", "back", "tap 发送该文件" }).ToArray());

            Assert.Contains("label 'zhong'guo 中国", shown[4]);
            Assert.Contains("act=android.intent.action.SEND", shown[6]);
            // Sending shares the file through the app's file provider, by a content URI ending in
            // its name.
            Assert.Contains("android.intent.extra.STREAM=content://com.brarano.version4.fileprovider/w.txt", shown[6]);
        }

        [Fact]
        public void AConfigIsEditedAndSavedThenImported()
        {
            string data = NewDataFolder();
            // The typed text holds backslash-n pairs, and the saved file has line breaks in their
            // place.
            var shown = RunFromFiles(data, Pick(AppData.OutsideFile("my.shpz", "左浮出子键盘=\n“ ！ ：\n《 ， @\n")).Concat(new[] {
                "tap my.shpz", "tap 编辑内容", "type 1 左浮出子键盘=\\n甲 乙 丙\\n《 ， @\\n", "tap 保存", "wait 3" }).ToArray());

            Assert.Contains("entry 1: 左浮出子键盘=\n“ ！ ：", shown[4]);
            // The notice may come on the 保存 screen or after the wait, so both are searched.
            Assert.Contains("dialog: 通知 — 该文件已导入。", shown[6] + shown[7]);
            Assert.Equal("左浮出子键盘=\n甲 乙 丙\n《 ， @\n", File.ReadAllText(Path.Combine(AppData.ImportFolder(data), "my.shpz")));
            // Saving also imports the file: the left board's rows become one setting, joined by a
            // tab.
            Assert.Equal("甲 乙 丙\t《 ， @", (string)AppData.Settings(data)["LITTLE_BORAD_SET_KEY_LEFT"]);
        }

        [Fact]
        public void ConfigContentAndSymbolFilesAreImported()
        {
            string data = NewDataFolder();
            // Each file takes the same steps, Pick, tap it, choose the import, confirm, back; so
            // the s.fydk notice is shown[4], the c.shnr one shown[11] or [12], the p.shpz one [19]
            // or [20], and after four more backs 管理 1 is shown[28].
            var shown = RunFromFiles(data, Pick(AppData.OutsideFile("s.fydk", "符号=>♥\n")).Concat(new[] { "tap s.fydk", "tap 导入到符号键盘", "tap 确定", "back" })
                .Concat(Pick(AppData.OutsideFile("c.shnr", "常用短语=\n问候=>你好\n"))).Concat(new[] { "tap c.shnr", "tap 导入该文件", "wait 3", "tap 确定", "back" })
                .Concat(Pick(AppData.OutsideFile("p.shpz", "右浮出子键盘=\n甲 乙 丙\n、 。 》\n"))).Concat(new[] { "tap p.shpz", "tap 导入该文件", "wait 3", "tap 确定", "back" })
                .Concat(new[] { "back", "back", "back", "back", "tap 管理内容", "tap 管理 1" }).ToArray());

            Assert.Contains("dialog: 通知 — 文件已经导入完毕；", shown[4]);
            Assert.Contains("dialog: 通知 — 该文件已导入。", shown[11] + shown[12]);
            Assert.Contains("dialog: 通知 — 该文件已导入。", shown[19] + shown[20]);
            var settings = AppData.Settings(data);
            Assert.Equal("问候=>你好", ((string)settings["CONTENT_PROVIDER_COMMONCONENT"]).Trim());
            Assert.Equal("甲 乙 丙\t、 。 》", (string)settings["LITTLE_BORAD_SET_KEY_RIGHT"]);
            // The symbols imported before the first look at the symbol board are moved into it.
            Assert.StartsWith("管理符号键盘", shown[28]);
            Assert.Contains("label 符号=>♥", shown[28]);
        }

        [Fact]
        public void WordListsAreImportedIntoTheDictionary()
        {
            string data = NewDataFolder();
            // Format 1 takes the quoted pinyin before the word and format 2 after it; both files
            // land as rows with attr 3, in file order.
            RunFromFiles(data, Pick(AppData.OutsideFile("w.txt", "'zhong'guo 中国\n'ce'shi 测试\n")).Concat(new[] { "tap w.txt", "tap 格式1：'pin'yin 拼音", "wait 5", "tap 确定", "back" })
                .Concat(Pick(AppData.OutsideFile("w.ct", "你好 'ni'hao\n"))).Concat(new[] { "tap w.ct", "tap 格式2：拼音 'pin'yin", "wait 5" }).ToArray());

            using var db = new SQLiteConnection(AppData.Database(data, "ciku1.db"));
            Assert.Equal(new[] { "中国", "测试", "你好" }, db.QueryScalars<string>("select str from ci where attr = 3 order by rowid;"));
        }

        [Fact]
        public void ADictionaryFileReplacesTheDictionary()
        {
            string data = NewDataFolder();
            string dictionary = AppData.OutsideFile("mine.db", "");
            // The empty file becomes a SQLite database with the ci table, and the connection
            // closes before the app runs.
            using (var db = new SQLiteConnection(dictionary))
                db.Execute("create table ci(str text, sheng varchar(20), yun varchar(20), fre integer, spe varchar(20), attr integer default 0);");
            var shown = RunFromFiles(data, Pick(dictionary).Concat(new[] { "tap mine.db", "tap 导入为词库" }).ToArray());

            Assert.Contains("dialog: 通知 — 词库已导入。", shown[4]);
            // The import copies the file byte for byte to ciku.db and counts the change in
            // CIKU_CHANGE_COUNT.
            Assert.Equal(File.ReadAllBytes(dictionary), File.ReadAllBytes(AppData.Database(data, "ciku.db")));
            Assert.Equal(1, (int)AppData.Settings(data)["CIKU_CHANGE_COUNT"]);
        }
    }
}
