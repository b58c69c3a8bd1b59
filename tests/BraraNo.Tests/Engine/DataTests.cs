/*
 * Checks the theme reader, the input statistician, the two-gram sentence model and the stroke and
 * English word lookups. Each opens a fresh copy of a shipped asset from EngineData, so whatever a
 * test writes stays in its own temp folder.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using FenroRa;
using FenroRa.sql.bihua;
using FenroRa.sql.english;
using FenroRa.theme.item;
using LorviVan;
using Xunit;

namespace BraraNo.Tests.Engine
{
    /// <summary>
    /// Jobs that read the shipped dictionaries and themes through the engine's own layers.
    /// </summary>
    [Collection("engine")]
    public class DataTests
    {
        [Fact]
        public async Task ShippedThemeOpensAndYieldsItsColours()
        {
            // IntToColor returns the stored int unchanged, so colour items come back as raw ARGB
            // values, and ByteToImage wraps the raw bytes, so picture items come back as byte
            // arrays.
            var theme = new ThemeImp<byte[], int>(new ThemePath(EngineData.Asset("theme_0.th")))
            {
                IntToColor = i => i,
                ByteToImage = (bytes, item) => new ImageResult<byte[]> { Image = bytes },
            };
            // The hex literals do not fit in an int, so unchecked turns them into the same 32 bits
            // as a negative int.
            Assert.Equal(unchecked((int)0xFFECEFF1), await theme.getThemeItem(ThemeColorItem.BACKGROUD_COLOR));
            Assert.Equal(unchecked((int)0xFF263238), await theme.getThemeItem(ThemeColorItem.CANDIDATE_WORD_COLOR));
            Assert.NotEmpty(await theme.getThemeItem(ThemePictureItem.BACKGROUND));
            // Single throws unless the theme reports exactly one info entry.
            Assert.Equal("浅色", theme.getThemeInfo().Single().ThemeName);
        }

        [Fact]
        public async Task InputStatisticianCountsEachMinute()
        {
            // Clears the process-wide instance first, so Init builds one on this test's fresh
            // statistic file instead of keeping state from an earlier test.
            InputStatistician.Instance = null;
            InputStatistician.Init(new DataBasePath(EngineData.Asset("ciku.db") + ".statistic"));
            var statistician = InputStatistician.Instance;
            statistician.statistic(3);
            statistician.statistic(4);
            // Both calls fall in the same minute, so their counts add up: 3 + 4 = 7.
            Assert.Equal(7, statistician.Number);

            // Moving Time back by one makes the next call count a new minute, which is why Number
            // restarts at 2.
            statistician.Time -= 1;
            statistician.statistic(2);
            Assert.Equal(2, statistician.Number);
            // The two reads total 7, not 9: they find the finished minute's 3 + 4, but not the 2
            // still counting.
            var counted = (await statistician.read(0)).Concat(await statistician.read(-1)).Sum(d => d.Number);
            Assert.Equal(7, counted);
        }

        [Fact]
        public async Task TwoGramModelRanksAKnownBigramFirst()
        {
            EngineData.InitDictionaries();
            ProbabilityLib.Init(EngineData.Connection("hashset.db"));
            // Clears the known weights, so the ranking comes from the model data alone.
            ProbabilityLib.ClearKnowWeights();
            // Each call to the model takes its own id from the shared counter.
            long id = System.Threading.Interlocked.Increment(ref ParameterPool.TaskId);
            // chi fan: 持 and 反 are the likelier characters alone; the pair 吃 饭 is in the model.
            var sentence = await new LorviVanModel("Bf", "iE").getSentenceByWordStructure(id);
            Assert.Equal("吃饭", sentence.getWord());
            // The sentence keeps the initials code it was asked for.
            Assert.Equal("Bf", sentence.getShengmu());
            // ni hao ma: the word 你好 and then 吗, which follows 你好 more often than the likelier 马.
            Assert.Equal("你好吗", (await new LorviVanModel("nhm", "iFa").getSentenceByWordStructure(id)).getWord());
        }

        [Fact]
        public async Task StrokesAndEnglishPrefixesFindShippedWords()
        {
            // The stroke layer reads its connection from this static field, so it is set before
            // any layer is built.
            ZiWithBiHuaSQLiteLayer.Database = EngineData.Connection("bihua.db");
            var byStrokes = await new ZiWithBiHuaSQLiteLayer().getSomeWordsAsync(new ZiWithBiHuaSQLCommander("2124123"));
            Assert.Equal("你", byStrokes[0].getWord());
            // A short stroke sequence acts as a prefix, so several characters match and 中 is one
            // of them.
            var byPrefix = await new ZiWithBiHuaSQLiteLayer().getSomeWordsAsync(new ZiWithBiHuaSQLCommander("14"));
            Assert.Contains(byPrefix, w => w.getWord() == "中");

            // The English layer takes its database from the factory's static field.
            BraraNoConnetionFactory.EnglishDataBase = new EnglishSuiHanConnectionImp(new DataBasePath(EngineData.Asset("english.db")));
            var english = await new EnglishSQLiteLayer().getSomeWordsAsync(new EnglishSQLCommander("th"));
            Assert.Equal("the", english[0].getWord());
            // Every English result starts with the typed prefix, and the first is "the".
            Assert.All(english, w => Assert.StartsWith("th", w.getWord()));
        }
    }
}
