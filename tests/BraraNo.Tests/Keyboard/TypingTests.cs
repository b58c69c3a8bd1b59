using System;
using System.IO;
using System.Runtime.CompilerServices;
using System.Threading;
using Xunit;

namespace BraraNo.Tests.Keyboard
{
    /// <summary>
    /// The keyboard service as AndroidHost starts it, typing Chinese on the 26-key board into the
    /// host's text box.
    /// </summary>
    [Collection("engine")]
    public class TypingTests
    {
        [Fact]
        public void PinyinGivesCandidatesAndThePickedWordGoesToTheTextBox()
        {
            var context = SynchronizationContext.Current;
            var home = Environment.GetEnvironmentVariable("HOME");
            try
            {
                var keyboard = AndroidHost.Keyboard.Start();
                void tap(string label)
                {
                    var key = keyboard.Find(label);
                    keyboard.Tap(key.CenterX(), key.CenterY());
                }
                tap("n");
                tap("i");
                tap("h");
                // The final "ao" is one stroke on this board: from A on to O.
                var a = keyboard.Find("a");
                var o = keyboard.Find("o");
                keyboard.Swipe(a.CenterX(), a.CenterY(), o.CenterX(), o.CenterY());
                var rows = keyboard.Show().Split(Environment.NewLine);
                Assert.Equal("ni  hao", rows[1]);
                Assert.Contains("你好", rows[2].Split("  "));

                tap("你好");
                Assert.Equal("你好", keyboard.Editor.Text);
                tap("delete");
                Assert.Equal("你", keyboard.Editor.Text);
                tap("space");
                tap("enter");
                Assert.Equal("你 \n", keyboard.Editor.Text);
            }
            finally
            {
                SynchronizationContext.SetSynchronizationContext(context);
                Environment.SetEnvironmentVariable("HOME", home);
            }
        }
    }

    static class AndroidData
    {
        /// <summary>
        /// The Android stand-in keeps the app's data of a test run in a fresh temporary folder.
        /// </summary>
        [ModuleInitializer]
        internal static void UseTemporaryFolder()
        {
            if (Environment.GetEnvironmentVariable("BRARANO_ANDROID_DATA") == null)
                Environment.SetEnvironmentVariable("BRARANO_ANDROID_DATA", Path.Combine(Path.GetTempPath(), "braranoandroid-" + Guid.NewGuid().ToString("N")));
        }
    }
}
