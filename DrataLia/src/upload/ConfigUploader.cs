/*
 * Sends a Config through ConfigClient, calling create or update according to the flag fixed at
 * construction. upload is virtual, so subclasses can replace this choice.
 */
using DrataLia.client;
using DrataLia.structrue;
using System;
using System.Threading.Tasks;

namespace DrataLia.upload
{
    public class ConfigUploader
    {

        protected ConfigClient client;

        protected bool isCreate = true;

        public ConfigUploader(ConfigClient client, bool isCreate)
        {
            this.client = client;
            this.isCreate = isCreate;
        }

        public virtual async Task<bool> upload(Config config)
        {
            if (isCreate)
            {
                return await client.create(config);
            }
            else
            {
                return await client.update(config);
            }
        }

        
    }
}
