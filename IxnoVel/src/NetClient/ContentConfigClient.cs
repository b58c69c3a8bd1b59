/*
 * Makes the same calls as ConfigClient but sends them to the content-config routes;
 * ContentConfigOnlineAgency uses it.
 */
using EvvoLin;
using System;
using System.Threading.Tasks;

namespace IxnoVel.NetClient
{
    public class ContentConfigClient : ConfigClient
    {
        public ContentConfigClient(BraraNoNetLib.SubscribClient client):base(client)
        {
        }

        /// <summary>
        /// Each override changes only the route; the empty-reply and parsing rules come from the
        /// base helpers.
        /// </summary>
        public override async Task<ContentResult<String>> GetContents()
        {
            return await GetContents(RouterInfo.GET_CONTENT_CONFIG_BY_ACCOUNT);
        }

        public override async Task<long> GetNewLastTime()
        {
            ContentResult<String> result = await GetContents(RouterInfo.GET_LASTTIME_CONTENT_CONFIG_BY_ACCOUNT);
            return drawLong(result);
        }
        public override async Task<long> UpdateContents(String contents)
        {
            return await update(RouterInfo.UPDATE_CONTENT_CONFIG_BY_ACCOUNT, contents);
        }
    }
}
