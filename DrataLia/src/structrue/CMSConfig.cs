/*
 * Parses a named configuration holding a list of strings from a JSON token whose values sit under
 * "fields", and formats it as text. FromJsonList runs FromJson on every element of a token array,
 * and returns an empty list for a null token.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace DrataLia.structrue
{
    public class CMSConfig
    {

        public String Name { get; set; }

        public List<String> InfoList { get; set; }

        public CMSConfig() { }

        public static CMSConfig FromJson (JToken token)
        {
            CMSConfig config = new CMSConfig();
            JToken fields = token["fields"];
            config.Name = fields["name"].ToString();
            // The "list" token is turned back into JSON text and then deserialized as a list of
            // strings.
            config.InfoList = JsonConvert.DeserializeObject<List<String>>(fields["list"].ToString());
            return config;
        }

        public static List<CMSConfig> FromJsonList(JToken token)
        {
            if (token == null)
            {
                return new List<CMSConfig>();
            }
            return token.Select(q => FromJson(q)).ToList();

        }

        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("名称：").Append(Name).Append("\n信息列表：\n");
            // InfoList must be set, as FromJson does. A config made with the parameterless
            // constructor has no list.
            foreach (var info in InfoList)
            {
                sb.Append(info).Append("\n");
            }
            return sb.ToString();
        }

    }
}
