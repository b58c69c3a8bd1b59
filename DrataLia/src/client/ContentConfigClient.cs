/*
 * Performs the same Config operations as ConfigClient against the content config endpoints,
 * inheriting its fromJson mapping. Beyond the paths, the only difference is that create and update
 * pass the record's FILE value to Zipper.compress under the key FILE, along with the JSON.
 */
using Newtonsoft.Json.Linq;
using DrataLia.structrue;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace DrataLia.client
{
    public class ContentConfigClient : ConfigClient
    {
        public ContentConfigClient() : base()
        {

        }
        public override async Task<bool> addDownloadNumber(int id)
        {
            return await getBoolean("/v2/add_content_config_download_number/?id=" + id);
        }

        public override async Task<Config> getInfoByID(int id)
        {
            JObject json = await getJObject("/v2/get_content_config_by_id/?id=" + id);
            // A null from getJObject is passed through as null; a parsed object without an ID
            // makes the inherited fromJson throw.
            return json == null ? null : fromJson(json);
        }

        public override async Task<List<Config>> getInfos(string condition = "", int start = 0)
        {
            // Same escaping as the parent: null becomes empty and special characters are
            // percent-encoded into one query value.
            JArray token = await getJArray("/v2/get_content_configs/?condition=" + Uri.EscapeDataString(condition ?? "") + "&start=" + start);
            return toList(token);
        }

        public override async Task<List<Config>> getInfosByAccount(string account)
        {
            JArray token = await getJArray("/v2/get_content_configs_by_account/?account=" + Uri.EscapeDataString(account ?? ""));
            return toList(token);
        }

        public override async Task<bool> create(Config t)
        {
            Dictionary<string, string> files = new Dictionary<string, string>();
            // The key is added whether or not t.FILE is set; an exception from Zipper.compress is
            // reported and gives false.
            files.Add("FILE", t.FILE);
            return await postFile("/v2/create_content_config/", t.toJosn(), files);
        }

        public override async Task<bool> update(Config t)
        {
            Dictionary<string, string> files = new Dictionary<string, string>();
            files.Add("FILE", t.FILE);
            return await postFile("/v2/update_content_config/", t.toJosn(), files);
        }

        public override async Task<bool> delete(Config t)
        {
            // Deletion posts the JSON without compression, like ConfigClient.
            return await post("/v2/delete_content_config/", t.toJosn());
        }
    }
}
