using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using Xunit;

namespace BraraNo.Tests.Keyboard
{
    /// <summary>
    /// The keyboard service as AndroidHost starts it (its own process, so the app's process-wide
    /// state stays its own), typing Chinese on the 26-key board into the host's text box.
    /// </summary>
    public class TypingTests
    {
        /// <summary>
        /// Runs `AndroidHost ime` on a fresh data folder with the commands and gives what each
        /// `show` printed (the first comes at the start), each from its "editor: " line on.
        /// </summary>
        internal static string[] Run(params string[] commands) => Run(null, commands);

        /// <summary>
        /// The same with these environment variables set for it (BRARANO_ANDROID_DATA among them
        /// gives the data folder).
        /// </summary>
        internal static string[] Run(Dictionary<string, string> environment, params string[] commands)
        {
            var start = new ProcessStartInfo(Environment.GetEnvironmentVariable("DOTNET_HOST_PATH") ?? "dotnet")
            {
                WorkingDirectory = AppContext.BaseDirectory,
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
            };
            start.ArgumentList.Add(Path.Combine(AppContext.BaseDirectory, "AndroidHost.dll"));
            start.ArgumentList.Add("ime");
            start.Environment["BRARANO_ANDROID_DATA"] = App.ShellTests.NewDataFolder();
            // The servers are the stand-in on this machine, whatever the variable says outside.
            start.Environment["BRARANO_SERVER"] = "http://127.0.0.1";
            foreach (var variable in environment ?? new Dictionary<string, string>())
                start.Environment[variable.Key] = variable.Value;
            using var host = Process.Start(start);
            host.StandardInput.Write(string.Join("\n", commands.Append("quit")) + "\n");
            host.StandardInput.Close();
            var output = host.StandardOutput.ReadToEnd();
            Assert.True(host.WaitForExit(60000), output);
            return output.Split("editor: ").Skip(1).ToArray();
        }

        [Fact]
        public void PinyinGivesCandidatesAndThePickedWordGoesToTheTextBox()
        {
            // The final "ao" is one stroke on this board: from A on to O, its right neighbour.
            var shown = Run("tap n", "tap i", "tap h", "swipe a right", "show",
                "tap 你好", "show", "tap delete", "show", "tap space", "tap enter", "show", "tap n", "tap i", "input text", "show");

            var rows = shown[1].Split('\n');
            Assert.Equal("ni  hao", rows[1]);
            Assert.Contains("你好", rows[2].Split("  "));
            Assert.StartsWith("你好|\n", shown[2]);
            Assert.StartsWith("你|\n", shown[3]);
            Assert.StartsWith("你 \n|\n", shown[4]);
            // Shown again for another text box, the keyboard starts anew: no pinyin, the function board.
            Assert.StartsWith("你 \n|\nchinese  english", shown[5]);
        }
    }
}
