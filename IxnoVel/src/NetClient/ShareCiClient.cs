/*
 * Fetches and uploads the shared list through the share routes.
 */
using IxnoVel;
using EvvoLin;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace IxnoVel.NetClient
{
    public class ShareCiClient : CCOnlineClientBase
    {
        public ShareCiClient(BraraNoNetLib.SubscribClient client) : base(client)
        {
        }

        /// <summary>
        /// 返回List<String>是单末尾mNewLastTime = 0表示没有取到数据更新
        /// </summary>
        /// <param name="lastTime"></param>
        /// <returns></returns>
        public async Task<ContentResult<List<String>>> GetContents(long lastTime)
        {
            String url = RouterInfo.GET_SHARE_CI;
            // withNewLastTimeAtTail keeps its default of true, so the reply's last line becomes
            // NewLastTime and is dropped from the list.
            return await GetContentsAsList(url, lastTime);
        }

        /// <summary>
        /// 传入以\n分割的字符串
        /// </summary>
        /// <param name="contents"></param>
        /// <returns>
        /// success:代表成功
        /// 其他为错误原因
        /// </returns>
        public async Task<String> UploadContents(String contents)
        {
            // Returns the server's reply text unchanged; ShareCiOnlineAgency checks it for
            // "success".
            return await UploadContents(RouterInfo.UPLOAD_SHARE_CI, contents);
        }
    }
}
