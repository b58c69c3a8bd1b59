/*
 * Drives the keyboard through TypingTests.Run scripts, where each "show" records one screen. Row
 * splits a screen on newlines and then splits that row on double spaces. In these checks row 1
 * holds the pinyin or suggestions and row 2 the candidates. The tests cover the 12-key and QWERTY
 * boards, paging and word operations on candidates, stroke filtering, blur rules, association and
 * learning, and the English board.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using SQLite;
using Xunit;
using static BraraNo.Tests.Keyboard.TypingTests;

namespace BraraNo.Tests.Keyboard
{
    /// <summary>
    /// The keyboard's input jobs as a person reaches them on the keyboard AndroidHost starts: the
    /// Chinese boards, the candidates, the little boards, the settings that change typing, and
    /// the English board.
    /// </summary>
    public class InputTests
    {
        /// <summary>
        /// The row of a shown screen (0 is the text box) and its labels.
        /// </summary>
        static string[] Row(string shown, int row) => shown.Split('\n')[row].Split("  ");

        /// <summary>
        /// Only this test gets its own data folder, so afterwards it can open the ciku.db the
        /// keyboard wrote.
        /// </summary>
        [Fact]
        public void TwelveKeyAndQwertyBoardsTypeThroughTheirOwnHandlers()
        {
            // Gives the keyboard its own data folder, so the ciku.db it writes can be opened
            // below.
            string data = App.ShellTests.NewDataFolder();
            // The hint text has three rows of ten cells split by 、, with [] for no hint: the
            // seventh cell of the first row puts sh on U and the eighth puts ch on I.
            var shown = Run(new Dictionary<string, string> { ["BRARANO_ANDROID_DATA"] = data }, "set ime_setting IS_USING_12KEY true",
                "tap BND", "tap I", "tap JHL", "swipe A right", "swipe JHL left", "show", "tap delete", "tap 你好",
                "set ime_setting IS_USING_12KEY false",
                "set setting QWERTY_HINT \"[]、[]、[]、[]、[]、[]、sh、ch、[]、[]\\n[]、[]、[]、[]、[]、[]、[]、[]、[]、[]\\n[]、zh、[]、[]、[]、[]、[]、[]、[]、[]\"",
                "set setting IS_USE_QWERTY_MODE true", "tap n", "tap i", "show");

            // On the 12-key board N is the middle of BND, H of JHL; a swipe left gives J.
            Assert.Equal(new[] { "ni", "hao", "j" }, Row(shown[1], 1));
            // The picked word 你好 is the first candidate before the board is switched.
            Assert.StartsWith("你好", Row(shown[1], 2)[0]);
            // The QWERTY board shows the hints set above next to U and I.
            Assert.Contains("Q  W  E  R  T  Y  U sh  I ch  O  P", shown[2]);
            // In QWERTY mode tapping n and i types the pinyin "ni".
            Assert.Equal(new[] { "ni" }, Row(shown[2], 1));
            Assert.Contains("你", Row(shown[2], 2));
            // The picked word keeps the code of the keys typed for it.
            using (var db = new SQLiteConnection(Path.Combine(data, "Documents", "ciku.db")))
                Assert.Equal("nhiF", db.ExecuteScalar<string>("select spe from ci where str = ?;", "你好"));
            // Removes the data folder once the database check is done.
            Directory.Delete(data, true);
        }

        [Fact]
        public void CandidatesPageOpenMoreTurnTraditionalAndTakeWordOperations()
        {
            // Turns on the quick operation the final up swipe uses to type a word in traditional
            // form.
            var shown = Run("set setting IS_OPEN_QUICK_OPERATE_FOR_TRADITION_SIMPLE_CHINESE true",
                "tap j", "tap i", "show", "swipe 机 left", "show", "swipe 记 right", "tap down", "show", "tap up", "show", "tap 机",
                "tap t", "tap a", "tap m", "swipe e down", "long 她们", "tap 删除", "long 它们", "tap 前置", "show",
                "swipe 它们 up", "show");

            // For "ji" the first candidate is 机.
            Assert.Equal("机", Row(shown[1], 2)[0]);
            Assert.Equal("记", Row(shown[2], 2)[0]);
            // After the left swipe on 机 it is no longer among the candidates and 记 leads.
            Assert.DoesNotContain("机", Row(shown[2], 2));
            // The table of all candidates under the key that closes it.
            Assert.Equal(new[] { "up" }, Row(shown[3], 2));
            Assert.Contains("记", Row(shown[3], 4));
            // Once the table is closed with up, 机 leads again and the board is shown below.
            Assert.Equal("机", Row(shown[4], 2)[0]);
            Assert.Contains("W  Z  U  I  V  C  S", shown[4]);
            // The long-press menu deleted 她们 from the list and put 它们 first.
            Assert.Equal("它们", Row(shown[5], 2)[0]);
            Assert.DoesNotContain("她们", Row(shown[5], 2));
            // The up swipe on 它们 typed its traditional form 它們 after 机.
            Assert.StartsWith("机它們|", shown[6]);
        }

        [Fact]
        public void StrokesFilterTheCandidatesAndLittleBoardsGiveSymbols()
        {
            // The up swipe on the bihua key adds a stroke to the pinyin, and the swipes on ， and 。
            // type symbols from their little boards.
            var shown = Run("tap z", "tap i", "show", "swipe bihua up", "show", "tap 子", "swipe ， up", "swipe 。 left", "show");

            // Before any stroke, 自 is among the candidates for "zi".
            Assert.Contains("自", Row(shown[1], 2));
            Assert.Equal(new[] { "zi", "乛" }, Row(shown[2], 1));
            // With the stroke added, 子 is the only candidate left, next to the down key.
            Assert.Equal(new[] { "子", "down" }, Row(shown[2], 2));
            // After 子, the up swipe on ， typed ！ and the left swipe on 。 typed 、.
            Assert.StartsWith("子！、|", shown[3]);
        }

        [Fact]
        public void BlurRulesSavedInTheSettingsApplyOnTheNextShow()
        {
            // The two deletes clear "li", so the second typing starts fresh under the newly saved
            // BLUR_KEY.
            var shown = Run("tap l", "tap i", "show", "tap delete", "tap delete",
                "set setting BLUR_KEY \"00010000000\"", "tap l", "tap i", "show");

            // Without the rule, "li" does not find 你.
            Assert.DoesNotContain("你", Row(shown[1], 2));
            // With the saved rule, "li" finds 你 as well as 里.
            Assert.Contains("你", Row(shown[2], 2));
            Assert.Contains("里", Row(shown[2], 2));
        }

        [Fact]
        public void PicksAssociateMakeUserWordsAndLearnFrequencies()
        {
            // The right swipe on a types "ao", so t, a, h and that swipe give "ta hao"; picking 她
            // and then 号 makes 她号 a user word.
            var shown = Run("set setting IS_CHINESE_ASSOCIATE true", "tap w", "tap o", "tap 我", "show", "tap 们",
                "tap t", "tap a", "tap h", "swipe a right", "tap 她", "tap 号",
                "tap t", "tap a", "tap h", "swipe a right", "show", "tap 她号",
                "tap j", "tap i", "show", "tap 计", "tap j", "tap i", "show");

            // With association on, picking 我 puts 们 in the suggestions row.
            Assert.StartsWith("我|", shown[1]);
            Assert.Contains("们", Row(shown[1], 1));
            // The second "ta hao" now shows the new user word 她号 first.
            Assert.Equal("她号", Row(shown[2], 2)[0]);
            Assert.StartsWith("我们她号她号", shown[3]);
            var before = Row(shown[3], 2).ToList();
            var after = Row(shown[4], 2).ToList();
            // Picking 计 once moves it from after 及 to before it for the next "ji".
            Assert.True(before.IndexOf("计") > before.IndexOf("及"));
            Assert.True(after.IndexOf("计") < after.IndexOf("及"));
        }

        [Fact]
        public void EnglishBoardTypesShiftsDragsAndCompletes()
        {
            // With English association on, the typed "he" gets the completion "here".
            var shown = Run("set setting IS_ENGLISH_ASSOCIATE true", "tap english", "tap h", "tap e", "show",
                "tap here", "tap shift", "tap a", "swipe b up", "swipe c down", "show");

            Assert.StartsWith("he|", shown[1]);
            Assert.Contains("here", Row(shown[1], 1));
            // The first key's label is lower case here and upper case on the later screen.
            Assert.StartsWith("q 1", Row(shown[1], 2)[0]);
            // After here, the text gets A from the tap, b from the up swipe on b and a quote from
            // the down swipe on c.
            Assert.StartsWith("hereAb\"|", shown[2]);
            Assert.StartsWith("Q 1", Row(shown[2], 2)[0]);
        }
    }
}
