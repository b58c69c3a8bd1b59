/*
 * Reads and writes word-list items on the server through the /v2 ci endpoints and turns the
 * returned JSON into CiInformationItem objects. The read methods build a path and hand it to the
 * base-class helpers getJObject or getJArray, and the results go through fromJson or toList.
 * create and update send the item's JSON together with its FILE entry, while delete sends only the
 * JSON.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using DrataLia.structrue;
using Newtonsoft.Json.Linq;

namespace DrataLia.client
{
    public  class CiClient:ClientBase<CiInformationItem>
    {
        public CiClient()
        {
        }

        public async override Task<CiInformationItem> getInfoByID(int id)
        {
            // A null token from getJObject is passed on as a null item and never reaches fromJson.
            // For example, id 5 requests "/v2/get_ci_by_id/?id=5".
            JObject token = await getJObject(String.Format("/v2/get_ci_by_id/?id={0}", id));
            return token == null ? null : fromJson(token);
        }

        public async override Task<List<CiInformationItem>> getInfos(string condition = "", int start = 0)
        {
            JArray token = await getJArray("/v2/get_cis/?condition=&start=0");
            return toList(token);
        }

        public override async Task<List<CiInformationItem>> getInfosByAccount(string account)
        {
            // The account is escaped before it goes into the query, so "a b" is sent as "a%20b",
            // and a null account is sent as an empty value.
            JArray token = await getJArray("/v2/get_cis_by_account/?account=" + Uri.EscapeDataString(account ?? ""));
            return toList(token);
        }

        public override async Task<bool> addDownloadNumber(int id)
        {
            return await getBoolean("/v2/add_ci_download_number/?id=" + id);
        }

        /// <summary>
        /// The word list goes up as FILE, a zip of the list's text file.
        /// </summary>
        public override async Task<bool> create(CiInformationItem t)
        {
            return await postFile("/v2/create_ci/", t.toJosn(), new Dictionary<string, string> { { "FILE", t.FILE } });
        }

        public override async Task<bool> update(CiInformationItem t)
        {
            // Has the same shape as create and differs only in the endpoint, so a change to the
            // upload format must be made in both.
            return await postFile("/v2/update_ci/", t.toJosn(), new Dictionary<string, string> { { "FILE", t.FILE } });
        }

        public override async Task<bool> delete(CiInformationItem t)
        {
            // Only the JSON is posted here, with no file part.
            return await post("/v2/delete_ci/", t.toJosn());
        }

        protected override CiInformationItem fromJson(JToken token)
        {
            // ID is cast directly, so a missing or non-numeric ID makes the cast throw. Every
            // other field becomes null when its key is absent.
            CiInformationItem item = new CiInformationItem 
            {
                ID = (int)token["ID"] ,
                NAME = token["NAME"]?.ToString(),
                DATE =token["DATE"]?.ToString() ,
                VERSION = token["VERSION"]?.ToString(),
                OWNER = token["OWNER"]?.ToString(),
                NUMBER = token["NUMBER"]?.ToString(),
                FILE = token["FILE"]?.ToString(),
                EMAIL = token["EMAIL"]?.ToString(),
                ACCOUNT = token["ACCOUNT"]?.ToString(),
                PREVIEW = token["PREVIEW"]?.ToString()
            };

            return item;
           
        }
    }
}
