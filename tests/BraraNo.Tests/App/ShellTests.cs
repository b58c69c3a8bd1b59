using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using Xunit;

namespace BraraNo.Tests.App
{
    /// <summary>
    /// The settings app as AndroidHost starts it: MainActivity, Forms and BraraNoApp's Shell, in the
    /// host's own process.
    /// </summary>
    public class ShellTests
    {
        /// <summary>
        /// Runs `AndroidHost app` on a fresh data folder with the commands and gives what each
        /// command printed (the first comes at the start), each from its "page: " line on.
        /// </summary>
        public static string[] Run(params string[] commands) => RunIn(NewDataFolder(), commands);

        /// <summary>
        /// Runs as Run does, after agreeing to the first start's privacy consent; what the consent
        /// steps printed is left out.
        /// </summary>
        public static string[] RunAgreed(params string[] commands)
        {
            var shown = Run(AppData.Consent.Concat(commands).ToArray());
            return shown.Take(1).Concat(shown.Skip(1 + AppData.Consent.Length)).ToArray();
        }

        public static string NewDataFolder() => Path.Combine(Path.GetTempPath(), "braranoandroid-" + Guid.NewGuid().ToString("N"));

        /// <summary>
        /// Runs `AndroidHost app` as Run does, on the app data folder given. The servers are the
        /// stand-in on this machine, whatever the variable says outside.
        /// </summary>
        public static string[] RunIn(string data, params string[] commands) => RunAt("http://127.0.0.1", data, commands);

        /// <summary>
        /// Runs as RunIn does, with the servers at the address given.
        /// </summary>
        public static string[] RunAt(string server, string data, params string[] commands)
        {
            var start = new ProcessStartInfo(Environment.GetEnvironmentVariable("DOTNET_HOST_PATH") ?? "dotnet")
            {
                WorkingDirectory = AppContext.BaseDirectory,
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
            };
            start.ArgumentList.Add(Path.Combine(AppContext.BaseDirectory, "AndroidHost.dll"));
            start.ArgumentList.Add("app");
            start.Environment["BRARANO_ANDROID_DATA"] = data;
            start.Environment["BRARANO_SERVER"] = server;
            using var host = Process.Start(start);
            host.StandardInput.Write(string.Join("\n", commands.Append("quit")) + "\n");
            host.StandardInput.Close();
            var output = host.StandardOutput.ReadToEnd();
            Assert.True(host.WaitForExit(60000), output);
            return output.Split("page: ").Skip(1).ToArray();
        }

        [Fact]
        public void TheShellStartsOnItsInformationTabAndShowsTheOtherTwo()
        {
            var shown = Run("tap 高级");

            var lines = shown[0].Split('\n').Select(l => l.Trim()).ToList();
            Assert.Equal("信息", lines[0]);
            Assert.Equal(new[] { "tab [信息]", "tab 设置", "tab 高级" }, lines.Where(l => l.StartsWith("tab ")));
            Assert.Contains("label 关于岁寒", lines);
            Assert.StartsWith("高级\n", shown[1].Replace("\r", ""));
            Assert.Contains("label 订阅相关", shown[1]);
        }
    }
}
