using System;
using System.IO;
using SkiaSharp;
using Xunit;
using static BraraNo.Tests.Keyboard.TypingTests;

namespace BraraNo.Tests.Keyboard
{
    /// <summary>
    /// The keyboard on a turned or darkened device, and its message views, on the keyboard service
    /// as AndroidHost starts it.
    /// </summary>
    public class LayoutTests
    {
        [Fact]
        public void RotationNightModeAndMessagesChangeTheKeyboard()
        {
            string day = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".png"), dark = day + ".png";
            var shown = Run("rotate", "show", "set setting IS_USE_HORIZONTAL_MODE true", "show", "set setting HORIZONTAL_BOARD_MODEL 1", "show",
                "set setting HORIZONTAL_BOARD_MODEL 2", "show", "rotate", "show",
                "png " + day, "tap n", "tap i", "night", "png " + dark, "show", "swipe delete left",
                "tap logo", "swipe 540 2300 540 1500", "swipe 540 2300 540 1500", "swipe 540 2300 540 1500", "swipe 540 2300 540 1500",
                "tap 清空剪切板", "show", "tap 取消", "show");

            // In landscape the letters are split around a number pad, or kept to one hand's side,
            // once the horizontal board is on.
            Assert.Contains("\nW  Z  U  I  V  C  S\n", shown[1]);
            Assert.Contains("W  Z  U  I  1  2  3  I  V  C  S", shown[2]);
            Assert.Contains("1  2  3  =  W  Z  U  I  V  C  S", shown[3]);
            Assert.Contains("W  Z  U  I  V  C  S  =  1  2  3", shown[4]);
            Assert.Contains("\nW  Z  U  I  V  C  S\n", shown[5]);
            using (SKBitmap light = SKBitmap.Decode(day), night = SKBitmap.Decode(dark))
            {
                Assert.True(light.GetPixel(5, 5).Red > 200);
                Assert.True(night.GetPixel(5, 5).Red < 60);
                // The keys are drawn again in the dark theme's light letters.
                int bright = 0;
                for (int x = 0; x < night.Width; x += 2)
                    for (int y = night.Height / 4; y < night.Height; y += 2)
                        bright += night.GetPixel(x, y).Red > 200 ? 1 : 0;
                Assert.True(bright > 200, bright.ToString());
            }
            File.Delete(day);
            File.Delete(dark);
            // The pinyin typed before the dark mode came stays with its candidates.
            Assert.Equal("ni", shown[6].Split('\n')[1]);
            Assert.StartsWith("你", shown[6].Split('\n')[2]);
            Assert.Contains("是否清空剪切板？", shown[7]);
            Assert.Contains("确定  取消", shown[7]);
            Assert.DoesNotContain("是否清空剪切板？", shown[8]);
        }
    }
}
