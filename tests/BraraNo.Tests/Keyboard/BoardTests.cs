using System;
using System.IO;
using System.Linq;
using Xunit;
using static BraraNo.Tests.Keyboard.TypingTests;

namespace BraraNo.Tests.Keyboard
{
    /// <summary>
    /// The boards a person opens from the function board and the keys, on the keyboard service as
    /// AndroidHost starts it.
    /// </summary>
    public class BoardTests
    {
        internal static string[] Rows(string shown) => shown.Split('\n');

        internal static string Png() => Path.Combine(Path.GetTempPath(), "keyboard-" + Guid.NewGuid().ToString("N") + ".png");

        /// <summary>
        /// How many pixels of the rectangle differ between the two drawings (which it deletes).
        /// </summary>
        internal static int Changed(string before, string after, int left, int top, int right, int bottom)
        {
            int changed = 0;
            using (SkiaSharp.SKBitmap one = SkiaSharp.SKBitmap.Decode(before), two = SkiaSharp.SKBitmap.Decode(after))
                for (int x = left; x < right; x++)
                    for (int y = top; y < bottom; y++)
                        changed += one.GetPixel(x, y) != two.GetPixel(x, y) ? 1 : 0;
            File.Delete(before);
            File.Delete(after);
            return changed;
        }

        [Fact]
        public void NumberBoardTypesCalculatesAndOpensForNumberFields()
        {
            var shown = Run("tap number", "tap 7", "tap *", "tap 6", "swipe = left", "show",
                "tap -", "tap 2", "swipe = down", "tap %", "show",
                "tap chinese", "input number", "show", "set setting IS_AUTO_SHIFT_NUMBER_KEYBOARD true",
                "tap chinese", "input number", "show", "tap chinese", "input datetime", "show",
                "tap chinese", "input phone", "show", "input text", "show");

            Assert.StartsWith("42|\n", shown[1]);
            Assert.StartsWith("42-2=40%|\n", shown[2]);
            // Without the setting a number field leaves the board as it is.
            Assert.Contains("W  Z  U  I  V  C  S", shown[3]);
            foreach (var field in shown.Skip(4).Take(3))
                Assert.Contains("return  /  0  .  enter", field);
            Assert.Contains("W  Z  U  I  V  C  S", shown[7]);
        }

        [Fact]
        public void SymbolEmotionEmojiAndCommonContentBoardsType()
        {
            var shown = Run("tap symbol", "tap 中文", "tap ？", "tap chinese", "tap symbol", "show",
                "tap smile", "tap 高兴", "tap <(￣︶￣)>", "show",
                "tap emoji", "tap 动物", "swipe 🐼 left", "show", "tap 🌵", "swipe 🌵 right", "show",
                "clip 在吗", "tap commoncontentbutton", "show", "tap 在吗", "tap 好的", "tap 好的，谢谢！", "show");

            // The symbol typed shows among the recent ones when the board opens again.
            Assert.Equal("？", Rows(shown[1])[2]);
            Assert.StartsWith("？<(￣︶￣)>|\n", shown[2]);
            // A left fling moves on from the animals to the plants.
            Assert.StartsWith("🌵", Rows(shown[3])[2]);
            Assert.StartsWith("？<(￣︶￣)>🌵|\n", shown[4]);
            Assert.StartsWith("🐶", Rows(shown[4])[2]);
            // The common content board opens on the clipboard group, where the copied text is.
            Assert.Equal("在吗", Rows(shown[5])[2]);
            Assert.StartsWith("？<(￣︶￣)>🌵在吗好的，谢谢！|\n", shown[6]);
        }

        [Fact]
        public void CursorBoardMovesSelectsAndEditsThroughTheClipboard()
        {
            var shown = Run("tap number", "tap 1", "tap 2", "tap 3", "tap guangbiao",
                "tap previous", "tap 选择", "tap previous", "tap previous", "show",
                "tap 复制", "tap 至尾", "tap 粘贴", "show", "tap 全选", "tap 剪切", "tap 回车", "tap 粘贴",
                "tap 至首", "tap next", "tap 删除", "show", "tap commoncontentbutton", "show");

            Assert.StartsWith("[12]3\n", shown[1]);
            Assert.StartsWith("12312|\n", shown[2]);
            Assert.StartsWith("|12312\n", shown[3]);
            // The clipboard group holds what was copied and cut, newest first.
            Assert.Equal(new[] { "12312", "12" }, Rows(shown[4]).Skip(2).Take(2));
        }

        [Fact]
        public void FunctionBoardSwitchesBoardsHidesAndKeysRepeat()
        {
            string before = Png(), after = Png();
            var shown = Run("tap english", "show", "tap chinese", "tap nextkeyboardbutton", "show",
                "tap number", "tap 1", "tap 2", "tap 3", "tap 4", "long delete", "long enter", "show",
                "tap chinese", "set setting LineWidth 12", "png " + before, "down A", "move O", "png " + after, "up",
                "tap 到", "tap down", "show");

            Assert.Contains("a @  s *  d +  f -  g =  h /  j #  k (  l )", shown[1]);
            Assert.Contains("W  Z  U  I  V  C  S", shown[2]);
            Assert.EndsWith("shown: input method picker", shown[2].TrimEnd());
            // Held down, delete takes more than one character; enter gives one new line.
            Assert.Matches(@"^1?2?\n\|\n", shown[3]);
            Assert.Contains("(keyboard hidden)", shown[4]);
            // The finger's trail from A on to O is drawn between the two keys.
            Assert.InRange(Changed(before, after, 400, 420, 460, 445), 100, int.MaxValue);
        }
    }
}
