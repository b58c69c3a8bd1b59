using System;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using BraraNo.Tests.Net;
using BraraNoNetLib;
using Newtonsoft.Json.Linq;
using Xunit;
using static BraraNo.Tests.Keyboard.BoardTests;
using static BraraNo.Tests.Keyboard.TypingTests;

namespace BraraNo.Tests.Keyboard
{
    /// <summary>
    /// What the keyboard asks the server each time it shows, on the keyboard service as
    /// AndroidHost starts it, against the stand-in server.
    /// </summary>
    [Collection("Server")]
    public class OnlineTests
    {
        readonly ServerFixture server;

        public OnlineTests(ServerFixture server)
        {
            this.server = server;
        }

        static string Saved(string text) => HexConverter.byteToHexStr(Encrypt.Instance.StringEncrypt(text));

        [Fact]
        public async Task ShowingChecksTheLicenceAndSyncsWords()
        {
            const string email = "keyboard@mail.example";
            await server.NewAccount(email);
            string data = App.ShellTests.NewDataFolder(), before = Png(), held = Png();
            // A user word made by two picks; then the settings app logs in, holds a binding code,
            // joins word sharing, turns on the user word sync and saves a preposition path.
            var shown = Run(new Dictionary<string, string> { ["BRARANO_ANDROID_DATA"] = data },
                "tap w", "tap o", "tap h", "swipe a right", "tap 我", "tap 好",
                "set setting SUBSCRIBE_9 \"" + Saved(email) + "\"", "set setting SUBSCRIBE_8 \"" + Saved(Encrypt.Instance.ToHashCode("secret")) + "\"",
                "set setting SUBSCRIBE_3 \"123456\"", "set setting SUBSCRIBE_6 \"this-device\"",
                "set setting KEY_FOR_IS_INJOIN_SHARE_CI true", "set setting IxnoVel.Agency.ShareCiOnlineAgency.NeedChangedWorkKey 1",
                "set setting KEY_FOR_IS_AUTOSYNC_USER_CI_V2 true", "set setting IxnoVel.Agency.UserCiOnlineAgency.NeedChangedWorkKey 1",
                "set setting IS_USE_PREPOSITION_PATH true", "set setting CURRENT_PREPOSITION_PATH \"a2=ang\"", "set setting PREPOSITION_CHANGE_COUNT 1",
                "set setting IS_SHOW_BLACK_KEY true", "set setting SUBSCRIBE_5 true", "wait 3000", "swipe a right", "show",
                "tap 到", "png " + before, "down A", "png " + held, "up");

            // The server refused the code (the check went on to move the binding to a new device
            // id), so the licensed path and black keys stay off.
            var settings = JObject.Parse(File.ReadAllText(Path.Combine(data, "shared_prefs", "setting.json")));
            Directory.Delete(data, true);
            Assert.False(string.IsNullOrEmpty((string)settings["SUBSCRIBE_60"]));
            Assert.Equal("123456", (string)settings["SUBSCRIBE_3"]);
            Assert.Equal("ao", Rows(shown[1])[1]);
            Assert.Equal(0, Changed(before, held, 10, 800, 145, 925));
            // The shared words went up as the user joined; the user words wait for a licence.
            Assert.Contains(File.ReadAllLines(Path.Combine(server.DataDir, "share.txt")), l => l.StartsWith("我好 "));
            Assert.Equal(0, (int)settings["IxnoVel.Agency.ShareCiOnlineAgency.NeedChangedWorkKey"]);
            Assert.Equal(1, (int)settings["IxnoVel.Agency.UserCiOnlineAgency.NeedChangedWorkKey"]);
            var record = Path.Combine(server.DataDir, "sync", Encrypt.Instance.ToHashCode(email) + ".json");
            Assert.DoesNotContain("我好", File.Exists(record) ? File.ReadAllText(record) : "");
        }
    }
}
