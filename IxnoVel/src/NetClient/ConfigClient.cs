/*
 * Reads and updates one config text through the config routes and turns numeric replies into
 * longs. Its three public methods are virtual, so ContentConfigClient can point them at other
 * routes while reusing drawLong and update.
 */
using IxnoVel;
using EvvoLin;
using System;
using System.Threading.Tasks;

namespace IxnoVel.NetClient
{
    public class ConfigClient : CCOnlineClientBase
    {
        public ConfigClient(BraraNoNetLib.SubscribClient client) : base(client)
        {
        }

        public virtual async Task<long> GetNewLastTime()
        {

            ContentResult<String> result = await GetContents(RouterInfo.GET_LASTTIME_CONFIG_BY_ACCOUNT);
            return drawLong(result);
        }

        public virtual async Task<ContentResult<String>> GetContents()
        {
            return await GetContents(RouterInfo.GET_CONFIG_BY_ACCOUNT);
        }

        /// <summary>
        /// 返回0，表示更新失败
        /// 大于0表示结果
        /// 小于0表示数据非法
        /// </summary>
        /// <param name="contents"></param>
        /// <returns></returns>
        public virtual async Task<long> UpdateContents(String contents)
        {
            return await update(RouterInfo.UPDATE_CONFIG_BY_ACCOUNT, contents);
        }

        /// <summary>
        /// Returns -1 for a missing, empty or non-numeric reply: "1700" gives 1700, while "ok"
        /// gives -1.
        /// </summary>
        protected long drawLong(ContentResult<String> res)
        {
            if (res.Contents == null || res.Contents.Equals(""))
            {
                return -1;
            }
            long lv;
            if (long.TryParse(res.Contents, out lv))
            {
                return lv;
            }
            return -1;
        }

        protected async Task<long> update(String url, String contents)
        {
            String result = await UploadContents(url, contents);
            long l;
            // Any reply that is not a whole number, including error text, is reported as -1.
            if (long.TryParse(result, out l))
            {
                return l;
            }
            return -1;
        }
    }
}
