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
                "set setting SELFDEFINE_OPERATION \"删除键.左滑=全选\\n空格键.上滑=空\"",
                "tap number", "tap 1", "tap 2", "swipe delete left", "show", "tap chinese", "swipe space up", "show");

            // By default a left swipe on delete clears the pinyin and an up swipe on space opens
            // the cursor board; the user's own lines bind them anew.
            Assert.StartsWith("chinese  english", Rows(shown[1])[1]);
            Assert.Contains("Esc  up  返回  全选  剪切", shown[2]);
            Assert.StartsWith("[12]\n", shown[3]);
            Assert.Contains("W  Z  U  I  V  C  S", shown[4]);
        }

        /// <summary>
        /// The settings app saves a path (from A on to its right neighbour gives "ang") and turns on
        /// the black keys; the keyboard takes them up the next time it shows, but both stand behind
        /// the licence, which refuses: A on to O types "ao", and holding A draws no black keys.
        /// </summary>
        [Fact]
        public void PrepositionPathsAndBlackKeysStayOffWhileTheLicenceRefuses()
        {
            string before = Png(), held = Png();
            var shown = Run("set setting IS_USE_PREPOSITION_PATH true", "set setting CURRENT_PREPOSITION_PATH \"a2=ang\"",
                "set setting PREPOSITION_CHANGE_COUNT 1", "set setting IS_SHOW_BLACK_KEY true", "png " + before, "down A", "png " + held, "up", "tap delete", "swipe a right", "show");

            Assert.Equal("ao", Rows(shown[1])[1]);
            // The black keys would show in dashed frames on the bottom rows, the first at the left.
            Assert.Equal(0, Changed(before, held, 10, 800, 145, 925));
        }
    }
}
