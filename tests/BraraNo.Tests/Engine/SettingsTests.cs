/*
 * Checks that an exported configuration imports back into the process-wide AppSet unchanged, and
 * that malformed sections are refused with their own exceptions. It also checks that the
 * common-content provider keeps its order and deletions across a reload. Finally it checks that
 * gesture lines without the key.action=operation form are refused.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using FenroRa;
using FenroRa.content;
using FenroRa.FormatImportAndExport;
using FenroRa.Operation;
using Xunit;

namespace BraraNo.Tests.Engine
{
    /// <summary>
    /// Jobs that keep their state in the process-wide AppSet, and the gesture settings' reader.
    /// </summary>
    [Collection("engine")]
    public class SettingsTests
    {
        [Fact]
        public void ExportedConfigurationImportsBackUnchanged()
        {
            // The saved values carry a newline, a tab and full-width symbols, so the round trip is
            // checked on text that needs care.
            AppSet.Instance.save("CURRENT_PREPOSITION_PATH", "a0=ai\n~b/p:e1=eng");
            AppSet.Instance.save("LITTLE_BORAD_SET_KEY_LEFT", "“ ！ ：\t《 ， ～");
            var factory = new SHConfigurationFactory();
            string exported = factory.getExporter().exportConfiguration();

            // Clears the keys, including CURRENT_BJ, which the test never saved, so every value
            // seen afterwards must come from the import.
            foreach (var key in new[] { "CURRENT_PREPOSITION_PATH", "LITTLE_BORAD_SET_KEY_LEFT", "CURRENT_BJ" })
                AppSet.Instance.save(key, (string)null);
            var importer = factory.getImporter();
            importer.importConfiguration(exported);
            // The checks read AppSet only after the commit.
            importer.commitConfiguration();

            // Trim lets trailing whitespace added by the round trip pass.
            Assert.Equal("a0=ai\n~b/p:e1=eng", AppSet.Instance.getStr("CURRENT_PREPOSITION_PATH").Trim());
            Assert.Equal("“ ！ ：\t《 ， ～", AppSet.Instance.getStr("LITTLE_BORAD_SET_KEY_LEFT"));
            // CURRENT_BJ must come back as the current key matrix in its string form.
            Assert.Equal(CostumKeyFactory.MatrixToString(KeyFactory.Instance.KeyMatrix).Trim(), AppSet.Instance.getStr("CURRENT_BJ").Trim());
            // Only non-blank lines are compared, so blank lines between sections may differ
            // between the two exports.
            Assert.Equal(Lines(exported), Lines(factory.getExporter().exportConfiguration()));
            Assert.Throws<FenroRa.PrepositionPath.PrepositionPathException>(() => factory.getImporter().importConfiguration("前置路径=\na0=\n"));
            // A missing row or an empty cell gets the section's own message.
            Assert.Throws<SHException>(() => factory.getImporter().importConfiguration("小写英文键盘的符号=\nq w e r t y u i o p\n"));
            string yun = new CostumKeyFactory().YunMatrixToString(KeyFactory.Instance.SecondeKeyTypeMatrix).ToString();
            // Replacing the first two characters of a valid finals matrix with "、" makes the key
            // builder throw.
            Assert.Throws<KeyGenerateException>(() => factory.getImporter().importConfiguration("韵母键族=\n、" + yun.Substring(2)));
        }

        /// <summary>
        /// Splits on newlines and drops the lines that are empty after trimming.
        /// </summary>
        static string[] Lines(string text) => text.Split('\n').Where(l => l.Trim().Length > 0).ToArray();

        [Fact]
        public async Task ContentProviderAddsMovesUpDeletesAndSaves()
        {
            // Registers fresh ciku.db copies before the provider is built.
            EngineData.InitDictionaries();
            var provider = await new CommonContentFactory().getContentProvider();
            provider.add("在路上");
            provider.add("马上到");
            provider.add("好的");
            // upHead moves the line to the top: the order goes from 在路上, 马上到, 好的 to 马上到, 在路上, 好的,
            // and the delete then leaves 马上到, 好的.
            provider.upHead("马上到");
            provider.delete("在路上");
            provider.save();

            // A new provider from a new factory shows what save wrote.
            var reloaded = await new CommonContentFactory().getContentProvider();
            // Take(2) checks only the head of the list, so other lines may follow.
            Assert.Equal(new[] { "马上到", "好的" }, reloaded.getAllLines().Take(2));
            Assert.DoesNotContain("在路上", reloaded.getAllLines());
        }

        [Fact]
        public void GestureLineWithoutOneKeyActionAndOperationIsRefused()
        {
            var reader = new OperationConfigurationReader();
            // The first line has two operations, the second has no dot between the key and the
            // action; the valid form is key.action=operation.
            Assert.Throws<SHException>(() => reader.Read(new List<string> { "删除键.左滑=全选=空" }));
            Assert.Throws<SHException>(() => reader.Read(new List<string> { "删除键左滑=全选" }));
        }
    }
}
