using System;
using System.Linq;
using System.Threading;
using FenroRa;
using FenroRa._12key;
using Xunit;

namespace BraraNo.Tests.Core
{
    /// <summary>
    /// The keyboard's jobs through LorreTia's CoreHandler on copies of the shipped dictionaries.
    /// </summary>
    [Collection("engine")]
    public class TypingTests
    {
        class StrokeButton : IHasContent
        {
            public string Content;
            public string getContent() => Content;
            public void setContent(string content) => Content = content;
        }

        static CrossIMECoreHandler Core => CrossIMECoreHandler.Instance;

        static WordStructure Pick(RecordingCoreHandler platform, string word)
        {
            var picked = platform.NextWords(word).First(w => w.getWord() == word);
            picked.inputBy(Core);
            return picked;
        }

        static T Until<T>(Func<T> read, Func<T, bool> done)
        {
            for (int i = 0; i < 100 && !done(read()); i++)
                Thread.Sleep(100);
            return read();
        }

        static Ci Row(string word)
        {
            return BraraNoConnetionFactory.MainDataBase.Query<Ci>("select * from ci where str = '" + word + "'").FirstOrDefault();
        }

        [Fact]
        public void PinyinGivesItsWordFirstAmongTheWords()
        {
            var platform = CoreData.Start();
            CoreData.Touch("ni");
            CoreData.Touch("hao");
            var words = platform.NextWords("你好");
            Assert.Equal("你好", words.First(w => w is Ci || w is Zi).getWord());
            Assert.Contains(words, w => w.getWord() == "你");
        }

        [Fact]
        public void BlurRuleOfTheSettingsLetsLStandForN()
        {
            var platform = CoreData.Start();
            AppSet.Instance.save(ParameterPool.BLUR_KEY, "00010000000");
            try
            {
                Core.onShowKeyboard();
                CoreData.Touch("li");
                CoreData.Touch("hao");
                Assert.Contains(platform.NextWords("你好"), w => w.getWord() == "你好");
            }
            finally
            {
                AppSet.Instance.save(ParameterPool.BLUR_KEY, BlurPinYins.WITHOUT_BLUR_RULE);
                BlurPinYins.setBlurPinYinPairs(BlurPinYins.WITHOUT_BLUR_RULE);
            }
        }

        [Fact]
        public void PickingRaisesFrequencyAndTwoPicksMakeAUserWord()
        {
            var platform = CoreData.Start();
            CoreData.Touch("wo");
            CoreData.Touch("hao");
            int frequency = Pick(platform, "我").getFrequency();
            Pick(platform, "好");
            Assert.Equal("我好", platform.Text.ToString());

            Ci created = Until(() => Row("我好"), row => row != null);
            Assert.Equal(2, created.getAttr());
            Assert.Equal("wh", created.getShengmu());

            CoreData.Touch("wo");
            Assert.True(platform.NextWords("我").First(w => w.getWord() == "我").getFrequency() > frequency);
        }

        [Fact]
        public void AssociationAfterAWordOffersWordsThatBeginWithIt()
        {
            var platform = CoreData.Start();
            AppSet.Instance.save("IS_CHINESE_ASSOCIATE", true);
            CoreData.Touch("wo");
            Pick(platform, "我");
            Assert.True(platform.IsAssociateShown);
            // The association board asks the core for its words.
            Core.showSomeAssociateWord(null).Wait();
            var words = platform.NextWords("我们");
            Assert.Contains(words, w => w.getWord() == "我们");
            Assert.All(words, w => Assert.StartsWith("我", w.getWord()));
        }

        [Fact]
        public void StrokeFilterKeepsOnlyCharactersWhoseStrokesMatch()
        {
            var platform = CoreData.Start();
            CoreData.Touch("n");
            Assert.Contains(platform.NextWords("女"), w => w.getWord() == "女");
            // 你 (2124123) and 年 (200101) begin with 丿; 女 (420) does not.
            Core.inputBiHua(new StrokeButton { Content = "丿" });
            Assert.Equal(new[] { "你", "年" }, platform.NextWords("年").Select(w => w.getWord()));
            Core.inputBiHua(new StrokeButton { Content = "丨" });
            Assert.Equal(new[] { "你" }, platform.NextWords("你").Select(w => w.getWord()));
        }

        [Fact]
        public void EnglishLettersAreCompletedFromTheirPrefix()
        {
            var platform = CoreData.Start();
            AppSet.Instance.save("IS_ENGLISH_ASSOCIATE", true);
            Core.inputLetter("t");
            Core.inputLetter("h");
            var words = platform.NextWords("th");
            Assert.Equal("th", words[0].getWord());
            Assert.All(words, w => Assert.StartsWith("th", w.getWord()));
            words.First(w => w.getWord() == "the").inputBy(Core);
            Assert.Equal("the", platform.Text.ToString());
        }

        [Fact]
        public void TwelveKeyTouchesSpellPinyinAndThePickLearnsTheTypedCode()
        {
            var platform = CoreData.Start();
            Core.setChineseInputModel(CrossIMECoreHandler.InputModel.BraraNo_12Key);
            foreach (string touch in new[] { "n", "i", "h", "ao" })
                CoreData.Touch(touch, KeyFactoryFor12Key.Instance);
            var words = platform.NextWords("你好");
            Assert.Equal("你好", words[0].getWord());
            words[0].inputBy(Core);
            Assert.Equal("nhiF", Until(() => Row("你好").getSpecial(), spe => spe == "nhiF"));
        }
    }
}
