/*
 * Queues lines on the device, pushes them to the share routes, and pulls entries added since the
 * last stored time. Accept appends to a newline-separated queue kept in app settings. Upload sends
 * the whole queue and trims only what was sent, so lines accepted during the await survive.
 * GetNewContents passes the stored time and saves the new time that the server returns at the tail
 * of its reply.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using IxnoVel.NetClient;
using EvlaBex;
using FenroRa;
using FenroRa.extension;

namespace IxnoVel.Agency
{
    public class ShareCiOnlineAgency : OnlineAgencyBase
    {
        protected ShareCiClient Client => SubscribeNativeClientProvider.GetSubscribeClient() is { } client ? new ShareCiClient(client) : null;
        protected override string Key => $"{typeof(ShareCiOnlineAgency).FullName}";

        /// <summary>
        /// 接受新的数据
        /// </summary>
        /// <param name="contents"></param>
        public void Accept(List<String> contents)
        {
            String old = StoreContent;
            StringBuilder res = new StringBuilder();
            string tail = contents.CombineWith("\n");
            // The separator goes only between the existing queue and the new lines: queue "a" plus
            // [b, c] gives "a\nb\nc", and an empty queue gives "b\nc".
            if (old.Length > 0)
            {
                res.Append(old);
                res.Append("\n");
            }
            res.Append(tail);
            StoreContent = res.ToString();
        }
        public async Task<bool> Upload()
        {
            try
            {
                var client = Client;
                if (!IsNeedToUpload)
                {
                    return false;
                }
                String sent = StoreContent;
                String res = await client.UploadContents(sent);
                // Only the exact reply "success" counts; any other text is an error reason, and
                // the queue stays as it is.
                if (!res.Equals("success"))
                {
                    return false;
                }
                // Re-reads the queue here: if "c" was accepted while "a\nb" was in flight, the
                // queue "a\nb\nc" becomes "c".
                StoreContent = WithoutSent(StoreContent, sent);
                return true;
            }
            catch (Exception e)
            {
                ErrorReporter.Report(e);
                return false;
            }
        }
        /// <summary>
        /// 直接推送一些内容上去
        /// </summary>
        /// <param name="contents"></param>
        /// <returns></returns>
        public async Task<bool> Upload(List<String> contents)
        {
            try
            {
                // Sends the given lines directly, leaving the stored queue untouched.
                String obj = contents.CombineWith("\n");
                String res = await Client.UploadContents(obj);
                return res.Equals("success");
            }
            catch (Exception e)
            {
                ErrorReporter.Report(e);
                return false;
            }
        }
        public async Task<List<String>> GetNewContents()
        {
            try
            {
                long lastTime = StoreLastTime;
                var contents = await Client.GetContents(lastTime);
                // A NewLastTime of 0 comes from an empty reply; the stored time is left as is.
                if (contents.NewLastTime == 0)
                {
                    return new List<string>();
                }
                StoreLastTime = contents.NewLastTime;
                return contents.Contents;
            }
            catch (Exception e)
            {
                ErrorReporter.Report(e);
                return new List<String>();
            }
        }
    }
}
