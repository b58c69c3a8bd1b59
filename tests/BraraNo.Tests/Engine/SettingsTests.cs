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
    /// Jobs that keep their state in the process-wide AppSet and blur rule.
    /// </summary>
    [Collection("engine")]
    public class SettingsTests
    {
        [Fact]
        public void BlurPairWidensAnInitialOrFinalBothWays()
        {
            BlurPinYins.setBlurPinYinPairs(BlurPinYins.WITHOUT_BLUR_RULE);
            Assert.Equal(UnitStructure.Null, BlurPinYins.getBlurPinYinPairs().findBlur(PYInformation.c));

            BlurPinYins.setBlurPinYinPairs("10000010000");
            var pairs = BlurPinYins.getBlurPinYinPairs();
            Assert.Equal(PYInformation.ch, pairs.findBlur(PYInformation.c));
            Assert.Equal(PYInformation.an, pairs.findBlur(PYInformation.ang));
            Assert.Equal(UnitStructure.Null, pairs.findBlur(PYInformation.zh));
            Assert.Equal("10000000000", pairs.changeSet(BlurPinYins.BLUR_PIN_YIN_PAIRS[6]));
            BlurPinYins.setBlurPinYinPairs(BlurPinYins.WITHOUT_BLUR_RULE);
        }

        [Fact]
        public void ExportedConfigurationImportsBackUnchanged()
        {
            AppSet.Instance.save("CURRENT_PREPOSITION_PATH", "a0=ai\n~b/p:e1=eng");
            AppSet.Instance.save("LITTLE_BORAD_SET_KEY_LEFT", "“ ！ ：\t《 ， ～");
            var factory = new SHConfigurationFactory();
            string exported = factory.getExporter().exportConfiguration();

            foreach (var key in new[] { "CURRENT_PREPOSITION_PATH", "LITTLE_BORAD_SET_KEY_LEFT", "CURRENT_BJ" })
                AppSet.Instance.save(key, (string)null);
            var importer = factory.getImporter();
            importer.importConfiguration(exported);
            importer.commitConfiguration();

            Assert.Equal("a0=ai\n~b/p:e1=eng", AppSet.Instance.getStr("CURRENT_PREPOSITION_PATH").Trim());
            Assert.Equal("“ ！ ：\t《 ， ～", AppSet.Instance.getStr("LITTLE_BORAD_SET_KEY_LEFT"));
            Assert.Equal(CostumKeyFactory.MatrixToString(KeyFactory.Instance.KeyMatrix).Trim(), AppSet.Instance.getStr("CURRENT_BJ").Trim());
            Assert.Equal(Lines(exported), Lines(factory.getExporter().exportConfiguration()));
            Assert.Throws<FenroRa.PrepositionPath.PrepositionPathException>(() => factory.getImporter().importConfiguration("前置路径=\na0=\n"));
        }

        static string[] Lines(string text) => text.Split('\n').Where(l => l.Trim().Length > 0).ToArray();

        [Fact]
        public async Task ContentProviderAddsMovesUpDeletesAndSaves()
        {
            EngineData.InitDictionaries();
            var provider = await new CommonContentFactory().getContentProvider();
            provider.add("在路上");
            provider.add("马上到");
            provider.add("好的");
            provider.upHead("马上到");
            provider.delete("在路上");
            provider.save();

            var reloaded = await new CommonContentFactory().getContentProvider();
            Assert.Equal(new[] { "马上到", "好的" }, reloaded.getAllLines().Take(2));
            Assert.DoesNotContain("在路上", reloaded.getAllLines());
        }

        class Key : IOperationSource
        {
            public string OperationSourceID { get; set; }
        }

        [Fact]
        public void GestureRunsTheOperationTheSettingsBindToIt()
        {
            new OperationIniter().Init();
            var delete = new Key { OperationSourceID = "删除键" };
            AppSet.Instance.save("SELFDEFINE_OPERATION", (string)null);
            Assert.True(OperationCenter.Instance.LeftOperationExcute(delete));
            Assert.False(OperationCenter.Instance.RightOperationExcute(delete));
            Assert.False(OperationCenter.Instance.LeftOperationExcute(new Key { OperationSourceID = "一般按键" }));

            AppSet.Instance.save("SELFDEFINE_OPERATION", "#off\n删除键.左滑=空");
            Assert.False(OperationCenter.Instance.LeftOperationExcute(delete));
            AppSet.Instance.save("SELFDEFINE_OPERATION", (string)null);
        }
    }
}
