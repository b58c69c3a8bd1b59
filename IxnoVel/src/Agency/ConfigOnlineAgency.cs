/*
 * Keeps one pending text value on the device and syncs it with a server through ConfigClient. It
 * also stores the server's last-update time so that a download can be skipped when nothing is
 * newer. Accept stores the value, Upload sends it and clears it only if it was not replaced in the
 * meantime, and GetNewContent compares the server time with the stored one before fetching. The
 * pending text and the last time live in app settings under keys built from Key, so a subclass
 * with its own Key and client keeps separate state.
 */
using IxnoVel.NetClient;
using EvlaBex;
using EvvoLin;
using System;
using System.Threading.Tasks;
using FenroRa;

namespace IxnoVel.Agency
{
    public class ConfigOnlineAgency : OnlineAgencyBase
    {
        /// <summary>
        /// A new client is built on each read, and it is null when no subscribe client is
        /// available.
        /// </summary>
        protected virtual ConfigClient Client => SubscribeNativeClientProvider.GetSubscribeClient() is { } client ? new ConfigClient(client) : null;

        protected override string Key => $"{typeof(ConfigOnlineAgency).FullName}";

        /// <summary>
        /// 接受要写入的内容
        /// </summary>
        /// <param name="content"></param>
        public void Accept(string content)
        {
            StoreContent = content;
        }
        /// <summary>
        /// 上传本地保存的内容至服务器
        /// </summary>
        /// <returns>
        /// true：表示上传成功
        /// false：表示上传失败
        /// </returns>
        public async Task<bool> Upload()
        {
            if (!IsNeedToUpload)
            {
                return false;
            }
            var content = StoreContent;
            var result = await Upload(content);
            // Comparing with the snapshot keeps a value accepted during the await: it is not
            // cleared and stays pending for the next upload.
            if (result && StoreContent == content)
            {
                CleanStoreContent();
            }
            return result;
        }

        /// <summary>
        /// 上传指定内容至服务器
        /// </summary>
        /// <param name="Content"></param>
        /// <returns></returns>
        public async Task<bool> Upload(string Content)
        {
            try
            {
                var lastTime = await Client.UpdateContents(Content);
                // UpdateContents reports failure as 0 or below, so only a positive time is stored.
                if (lastTime <= 0)
                {
                    return false;
                }
                StoreLastTime = lastTime;
                return true;
            }
            catch (Exception e)
            {
                ErrorReporter.Report(e);
                return false;
            }
        }
        /// <summary>
        /// 取出最新的数据
        /// </summary>
        /// <param name="isForRestore"></param>
        /// <returns>返回空且不报错，代表本地已经是最新数据</returns>
        public async Task<string> GetNewContent(bool isForRestore = true)
        {
            try
            {
                var client = Client;
                long lastTime = await client.GetNewLastTime();
                long clientLastTime = StoreLastTime;
                // drawLong yields -1 for an empty or non-numeric reply, so this branch also covers
                // a failed time lookup.
                if (lastTime <= 0)
                {
                    return null;
                }
                // A restore always downloads; otherwise the fetch runs only when the server time
                // is newer, e.g. server 120 with stored 120 returns null.
                if (!isForRestore)
                {
                    if (lastTime <= clientLastTime)
                    {
                        return null;
                    }
                }
                ContentResult<String> result = await client.GetContents();
                StoreLastTime = lastTime;
                return result.Contents;
            }
            catch (Exception e)
            {
                ErrorReporter.Report(e);
                return null;
            }
        }
    }
}
