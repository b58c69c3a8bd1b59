using System.IO;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using DrataLia;
using DrataLia.client;
using DrataLia.structrue;
using DrataLia.upload;
using Newtonsoft.Json.Linq;
using Xunit;

namespace BraraNo.Tests.Net
{
    /// <summary>
    /// The online lists through DrataLia's clients and uploaders, as its pages call them.
    /// </summary>
    [Collection("Server")]
    public class CmsTests
    {
        readonly ServerFixture server;

        public CmsTests(ServerFixture server)
        {
            this.server = server;
        }

        static string TempFile(string text, string extension)
        {
            string path = Path.ChangeExtension(Path.GetTempFileName(), extension);
            File.WriteAllText(path, text);
            return path;
        }

        [Fact]
        public async Task WordListsAreListedFetchedByIdAndDownloaded()
        {
            var client = new CiClient();
            string zip = new Zipper().compressFile(TempFile("你好 ni hao\n世界 shi jie", ".txt"));
            Assert.True(await client.create(new CiInformationItem { NAME = "常用词", ACCOUNT = "ci@mail.example", NUMBER = "2", FILE = zip }));

            CiInformationItem listed = (await client.getInfos()).Single(c => c.NAME == "常用词");
            CiInformationItem item = await client.getInfoByID(listed.ID);
            Assert.Equal("2", item.NUMBER);
            Assert.Equal("你好 ni hao\n世界 shi jie", File.ReadAllText(await client.downloadFile(item.FILE)));
        }

        [Fact]
        public async Task ConfigsAreUploadedListedCountedUpdatedAndDeletedByTheirOwner()
        {
            var client = new ConfigClient();
            var config = new Config { NAME = "五笔方案", ACCOUNT = "config@mail.example", CONTENT = "KEY=1" };
            Assert.True(await new ConfigUploader(client, true).upload(config));
            // The name is taken now.
            Assert.False(await new ConfigUploader(client, true).upload(new Config { NAME = "五笔方案", ACCOUNT = "other@mail.example", CONTENT = "" }));

            int id = (await client.getInfos("", 0)).Single(c => c.NAME == "五笔方案").ID;
            Assert.Equal(id, Assert.Single(await client.getInfosByAccount("config@mail.example")).ID);
            Assert.True(await client.addDownloadNumber(id));
            Config stored = await client.getInfoByID(id);
            Assert.Equal("KEY=1", stored.CONTENT);
            Assert.Equal("1", stored.DOWNLOAD_NUMBER);

            stored.CONTENT = "KEY=2";
            Assert.True(await new ConfigUploader(client, false).upload(stored));
            Config updated = await client.getInfoByID(id);
            Assert.Equal("KEY=2", updated.CONTENT);
            Assert.Equal("1", updated.DOWNLOAD_NUMBER);

            updated.ACCOUNT = "other@mail.example";
            Assert.False(await client.delete(updated));
            updated.ACCOUNT = "config@mail.example";
            Assert.True(await client.delete(updated));
            Assert.DoesNotContain(await client.getInfos("", 0), c => c.ID == id);
        }

        [Fact]
        public async Task ContentConfigsCarryTheirContentAsAFile()
        {
            var client = new ContentConfigClient();
            Assert.True(await new ContentConfigUploader(client, true).upload(new Config { NAME = "符号", ACCOUNT = "content@mail.example", CONTENT = "，。！" }));

            int id = (await client.getInfos("", 0)).Single(c => c.NAME == "符号").ID;
            Config stored = await client.getInfoByID(id);
            // As ContentConfigPreviewPage reads it: the file's text is the content.
            Assert.Equal("，。！", File.ReadAllText(await client.downloadFile(stored.FILE)));
            Assert.True(await client.addDownloadNumber(id));
            Assert.Equal("1", (await client.getInfoByID(id)).DOWNLOAD_NUMBER);

            stored.CONTENT = "？";
            Assert.True(await new ContentConfigUploader(client, false).upload(stored));
            Assert.Equal("？", File.ReadAllText(await client.downloadFile((await client.getInfoByID(id)).FILE)));
            Assert.True(await client.delete(stored));
            Assert.Empty(await client.getInfosByAccount("content@mail.example"));
        }

        [Fact]
        public async Task ThemesGoUpWithTheirImageAndComeBackSortedByDownloads()
        {
            var client = new ThemeClient();
            byte[] image = { 0xFF, 0xD8, 0xFF, 0xE0, 1, 2, 3 };
            string themeFile = TempFile("theme v1", ".th");
            Assert.True(await new ThemeUploader(client, true).CreateTheme(new Theme { NAME = "夜间", ACCOUNT = "theme@mail.example" }, image, themeFile));
            Assert.True(await new ThemeUploader(client, true).CreateTheme(new Theme { NAME = "白天", ACCOUNT = "theme@mail.example" }, image, themeFile));

            int id = (await client.getInfos("byDate", 0)).Single(t => t.NAME == "夜间").ID;
            Assert.True(await client.addDownloadNumber(id));
            Assert.Equal(id, (await client.getInfos("byDownloadNumber", 0)).First().ID);
            Theme theme = await client.getInfoByID(id);
            Assert.Equal("theme v1", File.ReadAllText(await client.downloadFile(theme.FILE)));
            // The preview image is served from the image storage that /Config/config.txt names.
            theme.BurketList = (await client.getCMSConfigsInfos())["imageStorage"].Select(s => s.ToString()).ToList();
            using (var http = new HttpClient())
            {
                Assert.Equal(image, await http.GetByteArrayAsync(theme.ImageUri));
            }

            File.WriteAllText(themeFile, "theme v2");
            Assert.True(await new ThemeUploader(client, false).CreateTheme(theme, image, themeFile));
            Theme updated = await client.getInfoByID(id);
            Assert.Equal("theme v2", File.ReadAllText(await client.downloadFile(updated.FILE)));
            Assert.Equal("1", updated.DOWNLOAD_NUMBER);
            Assert.True(await client.delete(updated));
            Assert.Equal(new[] { "白天" }, (await client.getInfosByAccount("theme@mail.example")).Select(t => t.NAME));
        }

        [Fact]
        public async Task UpdateCheckReadsTheServersConfigFile()
        {
            string path = Path.Combine(server.DataDir, "Config", "config.txt");
            JObject config = JObject.Parse(File.ReadAllText(path));
            config["versionNum"] = 77;
            File.WriteAllText(path, config.ToString());
            JToken infos = await new ThemeClient().getCMSConfigsInfos();
            Assert.Equal(77, (int)infos["versionNum"]);
        }
    }
}
