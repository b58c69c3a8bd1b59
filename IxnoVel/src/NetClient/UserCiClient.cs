/*
 * Talks to the user-list routes: it reads entries and the max id, adds and deletes entries, and
 * queries the lock and work-finished routes. Each call turns its reply into a list, an int, a bool
 * or text.
 */
using IxnoVel;
using EvvoLin;
using System;
using System.Collections.Generic;
using System.Text;
using System.Threading.Tasks;

namespace IxnoVel.NetClient
{
    public class UserCiClient : CCOnlineClientBase
    {
        public UserCiClient(BraraNoNetLib.SubscribClient client) : base(client)
        {
        }

        public async Task<ContentResult<List<String>>> GetContents(long lastTime)
        {
            String url = RouterInfo.GET_USER_CI_BY_ACCOUNT;
            // No time comes at the tail here, so NewLastTime stays 0 and UserCiOnlineAgency takes
            // the time from GetMaxId instead.
            return await GetContentsAsList(url, lastTime, false);
        }
        public async Task<int> GetMaxId()
        {
            String url = RouterInfo.GET_USER_CI_MAX_ID_BY_ACCOUNT;
            ContentResult<String> result = await GetContents(url);
            int mv;
            // The reply text is run through StringDecrypt once more as UTF-8 bytes and then
            // parsed; anything that is not an int gives -1.
            if (Int32.TryParse(BraraNoNetLib.Encrypt.Instance.StringDecrypt(Encoding.UTF8.GetBytes(result.Contents)), out mv))
            {
                return mv;
            }
            return -1;
        }
        public async Task<String> LockOrUnLockService()
        {
            String url = RouterInfo.LOCK_USER_CI_SERVICE;
            var result = await GetContents(url);
            return BraraNoNetLib.Encrypt.Instance.StringDecrypt(Encoding.UTF8.GetBytes(result.Contents));
        }
        public async Task<String> IsWorkFinished()
        {
            String url = RouterInfo.IS_WORK_FINISHED;
            var result = await GetContents(url);
            return BraraNoNetLib.Encrypt.Instance.StringDecrypt(Encoding.UTF8.GetBytes(result.Contents));
        }
        public async Task<bool> addContents(String contents)
        {
            String url = RouterInfo.ADD_USER_CI_BY_ACCOUNT;

            String res = await UploadContents(url, contents);
            int mv;
            // Any integer other than -1 counts as success; non-numeric text counts as failure.
            if (Int32.TryParse(res, out mv) && mv != -1)
            {
                return true;
            }
            return false;
        }

        public async Task<bool> deleteContents(String contents)
        {
            String url = RouterInfo.DELETE_USER_CI_BY_ACCOUNT;
            String result = await UploadContents(url, contents);
            // Only the exact reply "true" counts as success.
            return result.Equals("true");
        }
    }
}
