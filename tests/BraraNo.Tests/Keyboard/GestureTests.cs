using System.Collections.Generic;
using Xunit;
using static BraraNo.Tests.Keyboard.BoardTests;
using static BraraNo.Tests.Keyboard.TypingTests;

namespace BraraNo.Tests.Keyboard
{
    /// <summary>
    /// Swipes on keys and across them, on the keyboard service as AndroidHost starts it.
    /// </summary>
    public class GestureTests
    {
        [Fact]
        public void KeyGesturesRunTheOperationsTheSettingsBindToThem()
        {
            var shown = Run("tap n", "tap i", "swipe delete left", "show", "swipe space up", "show", "tap 返回",
                "set SELFDEFINE_OPERATION 删除键.左滑=全选\\n空格键.上滑=空",
                "tap number", "tap 1", "tap 2", "swipe delete left", "show", "tap chinese", "swipe space up", "show");

            // By default a left swipe on delete clears the pinyin and an up swipe on space opens
            // the cursor board; the user's own lines bind them anew.
            Assert.StartsWith("chinese  english", Rows(shown[1])[1]);
            Assert.Contains("Esc  up  返回  全选  剪切", shown[2]);
            Assert.StartsWith("[12]\n", shown[3]);
            Assert.Contains("W  Z  U  I  V  C  S", shown[4]);
        }

        [Fact]
        public void PrepositionPathsWorkOnlyBehindTheLicence()
        {
            // The settings app saves a path: from A on to its right neighbour gives "ang". The
            // keyboard takes it up the next time it shows.
            string[] commands = { "set IS_USE_PREPOSITION_PATH true", "set CURRENT_PREPOSITION_PATH a2=ang",
                "set PREPOSITION_CHANGE_COUNT 1", "tap down", "input text", "swipe a right", "show" };

            var refused = Run(commands);
            var licensed = Run(new Dictionary<string, string> { ["DOTNET_STARTUP_HOOKS"] = typeof(StartupHook).Assembly.Location }, commands);

            Assert.Equal("ao", Rows(refused[1])[1]);
            Assert.Equal("ang", Rows(licensed[1])[1]);
        }
    }
}
