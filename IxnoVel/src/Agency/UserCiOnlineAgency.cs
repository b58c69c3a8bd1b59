/*
 * Keeps two queues of user entries in app settings, one of additions and one of deletions, and
 * syncs them with the user-list routes. The add queue is the base StoreContent, so it shares the
 * base content key; the delete queue has its own key. A deletion is written into the add queue
 * with each line prefixed by "-" and is appended to the delete queue as well. Upload sends
 * deletions before additions. Downloads take two steps: GetNewContents fetches entries after the
 * stored time and remembers the server's max id in memory, and FinishGetNewContents then commits
 * that id as the new stored time.
 */
using IxnoVel.NetClient;
using EvlaBex;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using FenroRa.extension;
using FenroRa;

namespace IxnoVel.Agency
{
    public class UserCiOnlineAgency : OnlineAgencyBase
    {
        protected UserCiClient Client => SubscribeNativeClientProvider.GetSubscribeClient() is { } client ? new UserCiClient(client) : null;
        protected override string Key => $"{typeof(UserCiOnlineAgency).FullName}";
        private string ContentForDeleteKey => $"{Key}.ContentForDeleteKey";
        /// <summary>
        /// Holds the max id from the last GetNewContents in memory only, not in settings, so it is
        /// lost if the object goes away before FinishGetNewContents.
        /// </summary>
        private int _TempLastTime = 0;
        protected string StoreContentForAdd { get=> StoreContent; set => StoreContent = value; }
        public void CleanStoreContentForAdd()
        {
            StoreContent = "";
        }
        public void CleanStoreContentForDelete()
        {
            StoreContentForDelete = "";
        }
        protected string StoreContentForDelete { get => AppSet.Instance.getStr(this.ContentForDeleteKey) ?? ""; set => AppSet.Instance.save(ContentForDeleteKey, value); }
        public bool IsNeedToUploadContentForAdd => IsNeedToUpload;
        public bool IsNeedToUploadContentForDelete => StoreContentForDelete.Length != 0;
        public void AcceptContentForAdd(List<String> contents)
        {
            String old = StoreContentForAdd;
            StringBuilder res = new StringBuilder();
            string tail = contents.CombineWith("\n");
            if (old.Length > 0)
            {
                res.Append(old);
                res.Append("\n");
            }
            res.Append(tail);
            StoreContentForAdd = res.ToString();
        }
        public void AcceptContentForDelete(List<String> contents)
        {
            String old = StoreContentForAdd;
            StringBuilder res = new StringBuilder();
            // The "\n-" separator plus the leading "-" mark every line: [x, y] becomes "-x\n-y",
            // placed after any existing queue and a newline.
            string tail = contents.CombineWith("\n-");
            if (old.Length > 0)
            {
                res.Append(old);
                res.Append("\n");
            }
            res.Append("-").Append(tail);
            StoreContentForAdd = res.ToString();
            // Then appends the same lines to the delete queue too.
            AcceptContentForDelete0(contents);
        }
        private void AcceptContentForDelete0(List<String> contents)
        {
            String old = StoreContentForDelete;
            StringBuilder res = new StringBuilder();
            string tail = contents.CombineWith("\n");
            if (old.Length > 0)
            {
                res.Append(old);
                res.Append("\n");
            }
            res.Append(tail);
            tail = contents.CombineWith("\n-");
            res.Append("\n-").Append(tail);
            StoreContentForDelete = res.ToString();
        }
        public async Task<bool> Upload()
        {
            var client = Client;
            try
            {
                bool res = true;
                // A queue is trimmed only while every call so far has succeeded, and only by the
                // batch actually sent, so entries accepted during an await stay queued.
                if (IsNeedToUploadContentForDelete)
                {
                    String sentForDelete = StoreContentForDelete;
                    res = res & await client.deleteContents(sentForDelete);
                    if (res)
                    {
                        StoreContentForDelete = WithoutSent(StoreContentForDelete, sentForDelete);
                    }
                }
                if (IsNeedToUploadContentForAdd)
                {
                    String sentForAdd = StoreContentForAdd;
                    res = res & await client.addContents(sentForAdd);
                    if (res)
                    {
                        StoreContentForAdd = WithoutSent(StoreContentForAdd, sentForAdd);
                    }
                }
                return res;
            }
            catch (Exception e)
            {
                ErrorReporter.Report(e);
                return false;
            }
        }
        /// <summary>
        /// Sends the lines straight to the add route without touching either queue.
        /// </summary>
        public async Task<bool> UploadForAdd(List<String> contents)
        {
            try
            { 
                String obj = contents.CombineWith("\n");
                var client = Client;
                return await client.addContents(obj);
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
                long oldLastTime = StoreLastTime;
                var client = Client;
                int MaxId = await client.GetMaxId();
                // A max id of 50 with a stored time of 50 returns an empty list, while 57 fetches
                // the entries after 50.
                if (MaxId <= StoreLastTime)
                {
                    return new List<String>();
                }
                var contents = await client.GetContents(oldLastTime);
                // The stored time is not advanced here; the caller calls FinishGetNewContents once
                // the entries are handled, so until then a new call fetches them again.
                _TempLastTime = MaxId;
                return contents.Contents;
            }
            catch (Exception e)
            {
                ErrorReporter.Report(e);
                return new List<String>();
            }
        }
        public void FinishGetNewContents()
        {
            // Only moves the stored time forward, so a smaller remembered id, such as the initial
            // 0, changes nothing.
            if (_TempLastTime > StoreLastTime)
            {
                StoreLastTime = _TempLastTime;
            }
        }
    }
}
