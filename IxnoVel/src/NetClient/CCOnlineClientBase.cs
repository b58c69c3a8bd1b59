/*
 * Provides the shared HTTP layer for the config, share and user-list clients, and every request
 * carries the login content of the wrapped SubscribClient. Reads post that login content
 * encrypted, with a lastTime query, and decrypt the reply bytes; GetContents and GetContentsAsList
 * then shape the decrypted text into a ContentResult. Uploads put the login content with a
 * verification code on the first line and the payload after it, encrypt the whole text, and return
 * the reply as plain text.
 */
using BraraNoNetLib;
using EvvoLin;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;

namespace IxnoVel.NetClient
{
    public class CCOnlineClientBase
    {
        private SubscribClient subscribClient;

        public CCOnlineClientBase(SubscribClient client)
        {
            subscribClient = client;
        }

        private String GetHttp()
        {
            return ServerInfo.SEVER_IP + ":" + RouterInfo.Port;
        }

        protected async Task<ContentResult<String>> GetContents(String url)
        {
            // Always asks with lastTime 0 and reports NewLastTime 0; a null or empty reply becomes
            // the empty result with null Contents.
            String sb = await GetContentsWithLastTime(url, "0");
            if (sb == null || sb.Length == 0)
            {
                return new ContentResult<String>();
            }

            return new ContentResult<String>(sb, 0);
        }

        protected async Task<ContentResult<List<String>>> GetContentsAsList(String url, long lastTime, bool withNewLastTimeAtTail = true)
        {
            String s = await GetContentsWithLastTime(url, Convert.ToString(lastTime));
            if (s == null || s.Length == 0)
            {
                return new ContentResult<List<String>>();
            }
            String[] subs = s.Split('\n');
            List<String> list = new List<string>();
            list.AddRange(subs);
            long nxtLastTime = 0;
            // The server's last line holds the next time: "a\nb\n42" gives [a, b] with NewLastTime
            // 42, and a non-numeric last line makes Int64.Parse throw.
            if (withNewLastTimeAtTail)
            {
                list.RemoveAt(list.Count - 1);
                nxtLastTime = Int64.Parse(subs[subs.Length - 1]);
            }
            return new ContentResult<List<string>>(list, nxtLastTime);
        }

        private async Task<String> GetContentsWithLastTime(String url, String lastTime)
        {
            HttpResponseMessage httpResponseMessage = await Poster.EncryptAndPost(GetHttp() + url + "?lastTime=" + lastTime, subscribClient.getContentForLogin());
            byte[] buffer = await httpResponseMessage.Content.ReadAsByteArrayAsync();
            return Encrypt.Instance.StringDecrypt(buffer);
        }

        protected async Task<String> UploadContents(String url, String content)
        {
            String patten = subscribClient.getContentForLogin();
            StringBuilder sb = new StringBuilder();
            sb.AppendLine(Encrypt.Instance.AddVerifCodeToHead(patten));
            sb.Append(content);
            byte[] buffer = Encrypt.Instance.StringEncrypt(sb.ToString());
            var res = await Poster.Post(GetHttp() + url, buffer);
            return await res.Content.ReadAsStringAsync();
        }
    }
}
