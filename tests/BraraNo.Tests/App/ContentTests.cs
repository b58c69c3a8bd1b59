/*
 * Drives the settings app through ShellTests.RunIn from the consent to the 管理内容 page, then checks
 * the screens it leaves and what it stores, in setting.json and in the ci table of ciku1.db. Each
 * test starts from a new data folder. Entries and categories are addressed by number, as in "type
 * 6" or "tap 导入 3", and the asserts pin which number belongs to which field.
 */
using System.IO;
using System.Linq;
using SQLite;
using Xunit;
using static BraraNo.Tests.App.ShellTests;

namespace BraraNo.Tests.App
{
    /// <summary>
    /// 设置 → 管理内容: the content categories, the symbol board editors, contacts as words and the
    /// content config.
    /// </summary>
    public class ContentTests
    {
        /// <summary>
        /// The four opening commands and the screen before them are dropped, so, as the indexes
        /// below read it, shown[i] is the screen after the i-th command passed in.
        /// </summary>
        static string[] RunFromContent(string data, params string[] commands)
            => RunIn(data, AppData.Consent.Concat(new[] { "tap 设置", "tap 管理内容" }).Concat(commands).ToArray()).Skip(5).ToArray();

        /// <summary>
        /// Counts every row of ci, whatever its attr.
        /// </summary>
        static int ImportedWords(string data)
        {
            using var db = new SQLiteConnection(AppData.Database(data, "ciku1.db"));
            return db.ExecuteScalar<int>("select count(*) from ci;");
        }

        [Fact]
        public void AnEntryIsAddedToEachCategory()
        {
            string data = NewDataFolder();
            var shown = RunFromContent(data, "type 2 ☆", "tap 导入 1", "type 3 表情", "type 4 (^_^)", "tap 导入 2",
                "type 6 下午好", "tap 导入 3", "type 7 WSH", "type 8 我是谁", "tap 导入 4", "type 9 你", "type 10 好", "tap 导入 5",
                "type 7 w1", "type 8 错", "tap 导入 4");

            // The code WSH is stored as wsh, and a symbol or phrase given no category goes under
            // 未分类.
            var settings = AppData.Settings(data);
            Assert.Equal("未分类=>☆", ((string)settings["CONTENT_PROVIDER_SYMBOL"]).Trim());
            Assert.Equal("表情=>(^_^)", ((string)settings["CONTENT_PROVIDER_EMOTION"]).Trim());
            Assert.Equal("未分类=>下午好", ((string)settings["CONTENT_PROVIDER_COMMONCONENT"]).Trim());
            Assert.Equal("wsh=>我是谁", ((string)settings["CONTENT_PROVIDER_FASTCONTENT"]).Trim());
            Assert.Equal("你=>好", ((string)settings["CONTENT_PROVIDER_FOLLOW"]).Trim());
            // A code that is not letters is refused, and the typed text stays.
            Assert.Contains("dialog: 警告 — 编码仅能为英文字母", shown[15]);
            Assert.Contains("entry 8: 错", shown[15]);
        }

        [Fact]
        public void ACategoryIsFilteredSelectedMovedUpDeletedAndEdited()
        {
            string data = NewDataFolder();
            var shown = RunFromContent(data, "type 6 早上好", "tap 导入 3", "type 6 下午好", "tap 导入 3", "type 6 晚上好", "tap 导入 3",
                "tap 管理 3", "type 1 午", "type 1 ", "toggle 未分类=>早上好", "tap 前置", "toggle 未分类=>下午好", "tap 删除",
                "tap edit.png 2", "type 1 问候", "type 2 晚安", "tap ok.png", "tap 全选", "tap 反选");

            // 管理 3 opens the common phrase list, and the filter 午 leaves only 下午好.
            Assert.StartsWith("管理常用短语键盘", shown[6]);
            Assert.Equal(new[] { "label 未分类=>下午好" }, shown[7].Split('\n').Where(l => l.StartsWith("label ")));
            // After 前置 the toggled 早上好 is switch 1 and is no longer checked.
            Assert.Contains("switch 1: [ ] 未分类=>早上好", shown[10]);
            Assert.DoesNotContain("下午好", shown[12]);
            Assert.Contains("switch 2: [ ] 问候=>晚安", shown[16]);
            Assert.Contains("switch 2: [x] 问候=>晚安", shown[17]);
            // 全选 checks every switch and 反选 inverts them, so 早上好, checked by 全选, is unchecked
            // again.
            Assert.Contains("switch 1: [ ] 未分类=>早上好", shown[18]);
            // The saved text puts the edited 问候=>晚安 first, while on screen 早上好 is switch 1.
            Assert.Equal(new[] { "问候=>晚安", "未分类=>早上好" }, ((string)AppData.Settings(data)["CONTENT_PROVIDER_COMMONCONENT"]).Trim().Split('\n'));
        }

        [Fact]
        public void TheLittleBoardsAndThe12KeySymbolBoardAreEdited()
        {
            string data = NewDataFolder();
            var shown = RunFromContent(data, "tap 自定义符号键盘", "wait 3", "type 1 【", "type 12 】", "type 13 ～");

            // Entries 1 to 6 are the left board's two rows of three, 7 to 12 the right board's,
            // and 13 begins the 12-key symbol board; entry 5 is the left second row's middle key,
            // the comma, and entry 12 the right board's last key. Rows are stored with a tab
            // between them, keys with spaces.
            Assert.Contains("entry 5: ，", shown[1]);
            var settings = AppData.Settings(data);
            Assert.Equal("【 ！ ：\t《 ， @", (string)settings["LITTLE_BORAD_SET_KEY_LEFT"]);
            Assert.Equal("； ？ ”\t、 。 】", (string)settings["LITTLE_BORAD_SET_KEY_RIGHT"]);
            Assert.StartsWith("～ 。\t", (string)settings["SYMBOL_BOARD_SET_FOR_12KEY"]);
        }

        [Fact]
        public void ContactsAreImportedAsWordsAndImportedWordsCleared()
        {
            string data = NewDataFolder();
            var shown = RunFromContent(data, "contact 李明", "contact Bob", "tap 将联系人作为词条导入", "wait 5");
            Assert.Contains("dialog: 通知 — 联系人导入完毕。", shown[3]);
            // 李 has its reading in the main dictionary, not in the stroke one.
            using (var db = new SQLiteConnection(AppData.Database(data, "ciku1.db")))
                Assert.Equal("李明", db.ExecuteScalar<string>("select str from ci where attr = 6;"));
            // Bob adds no word: the one row in ci is 李明's.
            Assert.Equal(1, ImportedWords(data));

            // This run reuses the first run's data folder, where consent was given, so it starts
            // at 设置 and shown[4] is the screen after 是.
            shown = RunIn(data, "tap 设置", "tap 管理内容", "tap 清空所有导入词条", "tap 是");
            Assert.Contains("dialog: 通知 — 导入词已清空", shown[4]);
            Assert.Equal(0, ImportedWords(data));
        }

        [Fact]
        public void TheContentConfigIsExportedIntoTheImportFolder()
        {
            string data = NewDataFolder();
            var shown = RunFromContent(data, "type 9 你", "type 10 好", "tap 导入 5", "tap 导出岁寒内容配置", "tap 前往查看");

            // The export is a .shnr file in the import folder whose name begins 内容配置, with each
            // category under a heading such as 跟随文本=, and 前往查看 opens the file list that names it.
            string export = Assert.Single(Directory.GetFiles(AppData.ImportFolder(data), "内容配置*.shnr"));
            Assert.Contains("跟随文本=\n你=>好", File.ReadAllText(export));
            Assert.Contains("label " + Path.GetFileName(export), shown[4]);
        }
    }
}
