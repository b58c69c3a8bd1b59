/*
 * Maps Config records to the server's config endpoints. Reads go through getJArray or getJObject
 * and are converted by fromJson, and deletion posts the record's JSON. Create and update upload
 * the record through postFile with no attached files. ContentConfigClient derives from this class,
 * reusing its fromJson with other paths.
 */
using Newtonsoft.Json.Linq;
using DrataLia.structrue;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace DrataLia.client
{
    public class ConfigClient : ClientBase<Config>
    {
        public ConfigClient() : base()
        {
            
        }
        public override async Task<bool> addDownloadNumber(int id)
        {
            // True only if the server answers success; the id is appended as a plain integer, so
            // id 7 gives ?id=7.
            return await getBoolean("/v2/add_config_download_number/?id=" + id);
        }

        public override async Task<Config> getInfoByID(int id)
        {
            // getJObject returns null on failure, and so does this.
            JObject json = await getJObject("/v2/get_config_by_id/?id=" + id);
            return json == null ? null : fromJson(json);
        }

        /// <summary>
        /// A null condition is sent as an empty string; condition a b with start 20 requests
        /// ?condition=a%20b&amp;start=20.
        /// </summary>
        public override async Task<List<Config>> getInfos(string condition = "", int start = 0)
        {
            // The condition is encoded before it goes into the query string.
            JArray token = await getJArray("/v2/get_configs/?condition=" + Uri.EscapeDataString(condition ?? "") + "&start=" + start);
            // A failed fetch arrives as null and toList turns it into an empty list.
            return toList(token);
        }

        public override async Task<List<Config>> getInfosByAccount(string account)
        {
            // The account is also encoded.
            JArray token = await getJArray("/v2/get_configs_by_account/?account=" + Uri.EscapeDataString(account ?? ""));
            return toList(token);
        }

        public override async Task<bool> create(Config t)
        {
            // The empty dictionary means Zipper.compress receives only the JSON, unlike the
            // content config and theme clients, which add file entries.
            Dictionary<string, string> files = new Dictionary<string, string>();
            return await postFile("/v2/create_config/", t.toJosn(), files);
        }

        public override async Task<bool> update(Config t)
        {
            Dictionary<string, string> files = new Dictionary<string, string>();
            return await postFile("/v2/update_config/", t.toJosn(), files);
        }

        protected override Config fromJson(JToken token)
        {
            Config pr = new Config();
            // The ID cast throws when the field is missing or null. Within toList that empties the
            // whole result, while in getInfoByID the exception surfaces through the returned task.
            pr.ID =                (int)token["ID"];
            // Absent fields stay null because ?. skips ToString; DOWNLOAD_NUMBER is kept as text.
            pr.NAME =              token["NAME"            ]?.ToString();
            pr.OWNER =             token["OWNER"           ]?.ToString();
            pr.DATE =              token["DATE"            ]?.ToString();
            pr.EMAIL =             token["EMAIL"           ]?.ToString();
            pr.ACCOUNT =           token["ACCOUNT"         ]?.ToString();
            pr.CONTENT =           token["CONTENT"         ]?.ToString();
            pr.DESCRIPTION =       token["DESCRIPTION"     ]?.ToString();
            pr.PREVIEW =           token["PREVIEW"         ]?.ToString();
            pr.VERSION =           token["VERSION"         ]?.ToString();
            pr.DOWNLOAD_NUMBER =   token["DOWNLOAD_NUMBER" ]?.ToString();
            pr.FILE =              token["FILE"            ]?.ToString();
            return pr;
        }

        public override async Task<bool> delete(Config t)
        {
            // Deletion sends the full record's JSON, not just its ID, as plain text through post.
            return await post("/v2/delete_config/", t.toJosn());
        }
    }
}
