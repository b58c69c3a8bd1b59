/*
 * Tests the sync of settings, content settings, user words and shared words against the one server
 * the "Server" collection shares. Each test first logs in, which creates a fresh account and saves
 * it as the current login; the agencies then upload and fetch for that account. A new agency
 * stands in for another device, and its StoreLastTime is the sync point that decides what a fetch
 * returns.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using BraraNoNetLib;
using EvlaBex;
using IxnoVel.Agency;
using Xunit;

namespace BraraNo.Tests.Net
{
    /// <summary>
    /// The sync jobs through IxnoVel's agencies, called as the code behind the licence check calls
    /// them, for the account the app keeps after a login.
    /// </summary>
    [Collection("Server")]
    public class SyncTests
    {
        readonly ServerFixture server;

        public SyncTests(ServerFixture server)
        {
            this.server = server;
        }

        async Task LogIn(string email)
        {
            // NewAccount uses the default password "secret", which must match the hash saved below
            // or the agencies would act for an account with the wrong password.
            await server.NewAccount(email);
            SubscribeNativeClientProvider.SaveAccount(email);
            SubscribeNativeClientProvider.SavePassword(Encrypt.Instance.ToHashCode("secret"));
        }

        [Fact]
        public async Task SettingsAndContentSettingsAreBackedUpAndRestored()
        {
            await LogIn("settings@mail.example");
            var config = new ConfigOnlineAgency();
            var content = new ContentConfigOnlineAgency();
            // A new account has no settings backup yet, so the fetch gives null.
            Assert.Null(await config.GetNewContent());

            config.Accept("CURRENT_BJ=w、z、u");
            Assert.True(await config.Upload());
            Assert.False(config.IsNeedToUpload);
            Assert.True(await content.Upload("常用语=在路上"));

            Assert.Equal("CURRENT_BJ=w、z、u", await config.GetNewContent());
            Assert.Equal("常用语=在路上", await content.GetNewContent());
            // Without a restore only a newer backup than this device's is fetched.
            Assert.Null(await config.GetNewContent(false));
            // With the sync point reset to zero, the stored backup counts as newer than this
            // device's, so the fetch without a restore returns it.
            config.StoreLastTime = 0;
            Assert.Equal("CURRENT_BJ=w、z、u", await config.GetNewContent(false));
        }

        [Fact]
        public async Task UserWordsGoUpAndComeBackOnAnotherDevice()
        {
            await LogIn("userci@mail.example");
            var agency = new UserCiOnlineAgency { StoreLastTime = 0 };
            agency.AcceptContentForAdd(new List<string> { "我好 wh XF", "你们 nm iI" });
            Assert.True(await agency.Upload());
            Assert.False(agency.IsNeedToUploadContentForAdd);

            // Another device starts from no sync point.
            var other = new UserCiOnlineAgency { StoreLastTime = 0 };
            Assert.Equal(new[] { "我好 wh XF", "你们 nm iI" }, await other.GetNewContents());
            // Finishing commits the sync point, so the next fetch returns nothing.
            other.FinishGetNewContents();
            Assert.Empty(await other.GetNewContents());
            // A restarted app with nothing new keeps the sync point.
            var restarted = new UserCiOnlineAgency();
            Assert.Empty(await restarted.GetNewContents());
            restarted.FinishGetNewContents();
            Assert.Empty(await restarted.GetNewContents());

            agency.AcceptContentForDelete(new List<string> { "我好 wh XF" });
            Assert.True(await agency.Upload());
            // A deleted word comes back to the other device with a leading "-".
            Assert.Equal(new[] { "-我好 wh XF" }, await other.GetNewContents());
        }

        [Fact]
        public async Task SharedWordsGoUpAndAreFetched()
        {
            await LogIn("share@mail.example");
            var agency = new ShareCiOnlineAgency { StoreLastTime = 0 };
            agency.CleanStoreContent();
            // Upload reports false when there is nothing to send.
            Assert.False(await agency.Upload());
            agency.Accept(new List<string> { "打字 dz aI" });
            Assert.True(await agency.Upload());
            Assert.False(agency.IsNeedToUpload);

            // A second account still fetches the word the first account shared.
            await LogIn("share2@mail.example");
            var other = new ShareCiOnlineAgency { StoreLastTime = 0 };
            Assert.Contains("打字 dz aI", await other.GetNewContents());
            // Unlike the user-word agency, this fetch moves the sync point on by itself, with no
            // finish call.
            Assert.True(other.StoreLastTime > 0);
            Assert.Empty(await other.GetNewContents());
        }
    }
}
