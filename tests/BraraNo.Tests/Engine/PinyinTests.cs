/*
 * Checks pinyin coding. PYTransformer splits a syllable into an initial unit and a final unit,
 * each with a name and a one-character store code. A word's codes are joined into an initials
 * string and a finals string, which PYInformation.reversal spells back as pinyin. The
 * PYInformation lookups map typed letters to units and test which initials and finals may pair.
 * CikuTranformer parses a word-list line into a word with these codes.
 */
using FenroRa;
using Xunit;

namespace BraraNo.Tests.Engine
{
    public class PinyinTests
    {
        /// <summary>
        /// "er" has no initial, so its initial comes back with an empty name, and after j "jv" has
        /// the final named "u".
        /// </summary>
        [Theory]
        [InlineData("zhuang", "zh", "C", "uang", "3")]
        [InlineData("er", "", "0", "er", "J")]
        [InlineData("lü", "l", "l", "v", "v")]
        [InlineData("jv", "j", "j", "u", "u")]
        public void SyllableSplitsIntoInitialAndFinalWithTheirStoreCodes(string py, string sheng, string shengStore, string yun, string yunStore)
        {
            // Index 0 holds the initial and index 1 the final.
            var units = PYTransformer.transformToPY(py);
            Assert.Equal(sheng, units[0].name);
            Assert.Equal(shengStore, units[0].store.ToString());
            Assert.Equal(yun, units[1].name);
            Assert.Equal(yunStore, units[1].store.ToString());
        }

        [Fact]
        public void WordsAreCodedPerSyllableAndSpeltBack()
        {
            // The result is all initials' codes and then all finals' codes: n and h give "nh", and
            // i and ao give "iF".
            Assert.Equal(new[] { "nh", "iF" }, new PYTransformer().tranformToPYs(new[] { "ni", "hao" }));
            Assert.Equal("ni'hao", PYInformation.reversal("nh", "iF"));
            // An initial and a final that may not pair give null, and so does a lone "i".
            Assert.Null(PYTransformer.transformToPY("bong"));
            Assert.Null(PYTransformer.transformToPY("i"));
            // A single bad syllable makes the whole word null.
            Assert.Null(new PYTransformer().tranformToPYs(new[] { "ni", "hoa" }));
        }

        [Fact]
        public void TypedLettersFindTheFinalTheyMayBe()
        {
            Assert.Equal(PYInformation.ang, PYInformation.findMaybeYunMu("ang".ToCharArray()));
            // An unfinished "on" is taken as the final ong, while "ng" matches no final and gives
            // UnitStructure.Null.
            Assert.Equal(PYInformation.ong, PYInformation.findMaybeYunMu("on".ToCharArray()));
            Assert.Equal(UnitStructure.Null, PYInformation.findMaybeYunMu("ng".ToCharArray()));
            Assert.Equal(PYInformation.zh, PYInformation.findDoubleShengMu(new[] { 'z', 'h' }));
            // j with v is accepted only when the compatible form is allowed; the WithoutCompatible
            // check refuses it.
            Assert.True(PYInformation.isYunSuitSheng(PYInformation.j, PYInformation.v));
            Assert.False(PYInformation.isYunSuitShengWithoutCompatible(PYInformation.j, PYInformation.v));
            Assert.False(PYInformation.isYunSuitSheng(PYInformation.b, PYInformation.ong));
            // ai may stand as a syllable without an initial; i may not.
            Assert.True(PYInformation.isInDependenceYun(PYInformation.ai.store));
            Assert.False(PYInformation.isInDependenceYun(PYInformation.i.store));
        }

        [Fact]
        public void WordListLineParsesIntoWordAndPinyin()
        {
            // The first separator parts the word from its pinyin and the second parts the
            // syllables; with setPYInFront the pinyin comes first on the line.
            var front = new CikuTranformer(" ", "'");
            front.setPYInFront(true);
            var word = front.tranform("ni'hao 你好");
            Assert.Equal("你好", word.getWord());
            Assert.Equal("nh", word.getShengmu());
            Assert.Equal("iF", word.getYunmu());
            Assert.Equal("", word.getSpecial());
            Assert.Equal("0qDP", front.tranform("ai'qing 爱情").getSpecial());
            // One syllable for a two-character word yields null.
            Assert.Null(front.tranform("ni 你好"));

            var bar = new CikuTranformer(" ", "|");
            // Strips the brackets around the pinyin, which here follows the word.
            bar.shoulbeReplace("()");
            var zhongwen = bar.tranform("中文 (zhong|wen)");
            // zh has store code C (see the first theory case) and w stays w.
            Assert.Equal("Cw", zhongwen.getShengmu());
            Assert.Equal("5I", zhongwen.getYunmu());
        }
    }
}
