/*
 * Maps Theme records to the server's theme endpoints using the ClientBase helpers. Reads become
 * Theme objects through fromJson, and delete posts the record's JSON. Create and update send the
 * record through postFile together with the FILE and IMAGE values, keyed by those names.
 */
using Newtonsoft.Json.Linq;
using DrataLia.structrue;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace DrataLia.client
{
    public class ThemeClient: ClientBase<Theme>
    {
        public ThemeClient() : base()
        {
            
        }
        public override async Task<bool> addDownloadNumber(int id)
        {
            // Returns true only when the reply body is success.
            return await getBoolean("/v2/add_theme_download_number/?id=" + id);
        }
        public override async Task<Theme> getInfoByID(int id)
        {
            JObject json = await getJObject("/v2/get_theme_by_id/?id=" + id);
            return json == null ? null : fromJson(json);
        }

        public override async Task<List<Theme>> getInfos(string condition = "", int start = 0)
        {
            // The condition is escaped and null becomes empty, so condition x&y requests
            // ?condition=x%26y&start=0 by default.
            JArray token = await getJArray("/v2/get_themes/?condition=" + System.Uri.EscapeDataString(condition ?? "") + "&start=" + start);
            return toList(token);
        }

        public override async Task<List<Theme>> getInfosByAccount(string account)
        {
            // The account is escaped the same way, so an account containing & or spaces stays a
            // single query value.
            JArray token = await getJArray("/v2/get_themes_by_account/?account=" + System.Uri.EscapeDataString(account ?? ""));
            return toList(token);
        }

        public override async Task<bool> delete(Theme t) 
        {
            return await post("/v2/delete_theme/", t.toJosn());
        }

        public override async Task<bool> create(Theme t)
        {
            // Both keys are added even when the property is null, so each create or update hands
            // two entries to Zipper.compress.
            Dictionary<string, string> files = new Dictionary<string, string>();
            files.Add("FILE", t.FILE);
            files.Add("IMAGE", t.IMAGE);
            return await postFile("/v2/create_theme/", t.toJosn(), files);
        }

        public override async Task<bool> update(Theme t)
        {
            Dictionary<string, string> files = new Dictionary<string, string>();
            files.Add("FILE", t.FILE);
            files.Add("IMAGE", t.IMAGE);
            return await postFile("/v2/update_theme/", t.toJosn(), files);
        }

        protected override Theme fromJson(JToken token)
        {
            Theme pr = new Theme();
            // An absent ID field becomes -1 instead of throwing, unlike in ConfigClient. A field
            // present as JSON null is still a token, though, so the cast throws.
            pr.ID =     (int)(token["ID"] ?? -1);
            // Other absent fields stay null through ?., and DOWNLOAD_NUMBER is kept as a string.
            pr.NAME =   token["NAME"]?.ToString();
            pr.OWNER =  token["OWNER"]?.ToString();
            pr.DATE =   token["DATE"]?.ToString();
            pr.FILE =   token["FILE"]?.ToString();
            pr.IMAGE =  token["IMAGE"]?.ToString();
            pr.EMAIL = token["EMAIL"]?.ToString();
            pr.ACCOUNT = token["ACCOUNT"]?.ToString();
            pr.VERSION = token["VERSION"]?.ToString();
            pr.DOWNLOAD_NUMBER = token["DOWNLOAD_NUMBER"]?.ToString();
            return pr;
        }
    }
}
