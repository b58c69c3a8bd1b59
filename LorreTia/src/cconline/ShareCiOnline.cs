/*
 * Syncs word entries with a shared online store through a ShareCiOnlineAgency, gated by the
 * boolean app setting KEY_FOR_IS_INJOIN_SHARE_CI. Incoming words become "word shengmu yunmu"
 * strings, with words over 8 characters dropped, and Accept queues them in the agency. TryUpload
 * sends the queue only once its stored content length reaches 200. The CCOnlineBase overrides pull
 * new server contents and insert each one locally with attr 7. DoAfterOpened uploads the local
 * attr-2 rows, and DoAfterClosed deletes the attr-7 rows and resets agency state.
 */
using IxnoVel.Agency;
using FenroRa;
using FenroRa.helper;
using BraraNoNetLib;
using BraraNoNetLib.request;
using BraraNoNetLib.request.online;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
namespace LorreTia.cconline
{
    public class ShareCiOnline:CCOnlineBase
    {
        private static void DEBUG(object content)
        {
        }

        private ShareCiOnlineAgency agency = new ShareCiOnlineAgency();
        public ShareCiOnline()
        {

        }

        public void Accept(List<WordStructure> lists)
        {
            // When the setting is off, words are neither transformed nor queued.
            if(!isUserInjoinShareCi())
            {
                return;
            }
            var args = tranform(lists);
            agency.Accept(args);
        }

        private static bool isUserInjoinShareCi()
        {
            return AppSet.Instance.getBoolean("KEY_FOR_IS_INJOIN_SHARE_CI");
        }

        protected override bool IsOpened()
        {
            return isUserInjoinShareCi();
        }

        /// <summary>
        /// Keeps only words of at most 8 characters, so a 9-character word is dropped, and joins
        /// each kept word's word, shengmu and yunmu with single spaces.
        /// </summary>
        private static List<string> tranform<T>(List<T> lists)where T:WordStructure {
            return lists
                .Where(w => w.getWord().Length <= 8)
                .Select(w => w.getWord() + " " + w.getShengmu() + " " + w.getYunmu())
                .ToList();
        }

        public async Task TryUpload()
        {
            // Uploads are batched, so a stored content length of 199 returns without calling the
            // agency.
            if (agency.StoreContentLength < 200)
            {
                return;
            }
            await agency.Upload();
        }

        protected override async Task TryUpdateFromServer()
        {
            // A server update is attempted only when MathHelper.RandomDo(20) returns true;
            // otherwise this call does nothing.
            if (new MathHelper().RandomDo(20))
            {
                await UpdateFromServer();
            }
        }

        private static void displayAllShareCi()
        {
            var sql = string.Format("select * from ci where attr ={0};", 7);
            var results = BraraNoConnetionFactory.MainDataBase.Query<Ci>(sql);
            DEBUG("Print All Share Ci:");
            results.ForEach(o =>
            {
                DEBUG(o.toOutputFormatString());
            });
        }

        protected override async Task<List<string>> GetNewContents()
        {
            return await agency.GetNewContents();
        }

        protected override void DealWordToDataBase(string str)
        {
            InsertWordToDataBase(str, 7);
        }

        protected override ChangedWork GetNeedChangedWork()
        {
            return agency.NeedChangedWork;
        }

        protected override async Task DoAfterOpened()
        {
            DEBUG("ShareCiOnline.doAfterOpened");
            var contents = tranform(BraraNoConnetionFactory.MainDataBase.Query<Ci>(string.Format("select * from ci where attr = {0};", 2)));
            // The pending change work is cleared only if the upload reports success; a failed
            // upload leaves it set.
            if (await agency.Upload(contents))
            {
                agency.NeedChangedWork = ChangedWork.None;
            }
        }

        protected override async Task DoAfterClosed()
        {
            DEBUG("ShareCiOnline.doAfterClosed");
            // Closing removes every locally stored shared row (attr 7) and resets the agency's
            // last-store time to 0.
            BraraNoConnetionFactory.MainDataBase.Execute(string.Format("delete from ci where attr={0};", 7));
            agency.StoreLastTime = 0;
            agency.NeedChangedWork = ChangedWork.None;
        }

        protected override void AfterUpdate()
        {
        }
    }
}
