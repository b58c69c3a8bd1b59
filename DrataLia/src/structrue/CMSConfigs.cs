/*
 * Holds the CMSConfig entries parsed from a token and looks one up by name. A null token leaves
 * ConfigList unset.
 */
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;

namespace DrataLia.structrue
{
    public class CMSConfigs
    {

        private List<CMSConfig> ConfigList { get; set; }

        public CMSConfigs() { }



        public static CMSConfigs FromJson (JToken token)
        {
            CMSConfigs configs = new CMSConfigs();
            if (token == null)
            {
                return configs;
            }
            configs.ConfigList = CMSConfig.FromJsonList(token);
            return configs;
        }

        public CMSConfig find(string name)
        {
            // Returns the first config whose Name equals name, or null when none matches.
            // ConfigList must have been filled from a non-null token.
            return ConfigList.Find(obj => obj.Name.Equals(name));
        }

    }
}
