/*
 * Keeps the user's own word entries in sync with an online store through a UserCiOnlineAgency,
 * gated by the KEY_FOR_IS_AUTOSYNC_USER_CI_V2 setting. Added and deleted words become "word
 * shengmu yunmu" strings and go into separate agency queues. TryUpload and TryUpdateFromServer act
 * only for an authorized client, and they use hours saved in IMESet to limit how often they run.
 * Server contents are written locally with attr 2, and a leading "-" marks a deletion.
 * DoAfterOpened uploads all attr-2 rows, and DoAfterClosed clears both queues and the pending
 * change work.
 */
using IxnoVel.Agency;
using FenroRa;
using FenroRa.helper;
using BraraNoNetLib;
using BraraNoNetLib.request;
using BraraNoNetLib.request.online;
using EvlaBex;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Essentials;

namespace LorreTia.cconline
{
    public class UserCiOnline:CCOnlineBase
    {
        private const string UPLOAD_TIME_HOUR_KEY = "UserCiOnline.UploadTime.Hour";
        private const string UPDATE_TIME_HOUR_KEY = "UserCiOnline.UpdateTime.Hour";

        private static void DEBUG(object content)
        {
        }

        private UserCiOnlineAgency agency = new UserCiOnlineAgency();
        public UserCiOnline()
        {

        }
        private static bool isAutoSyncUserCi()
        {
            return AppSet.Instance.getBoolean("KEY_FOR_IS_AUTOSYNC_USER_CI_V2");
        }

        protected override bool IsOpened()
        {
            return isAutoSyncUserCi();
        }

        /// <summary>
        /// Unlike the shared-word transform, no length filter is applied, so every word in the list
        /// is kept.
        /// </summary>
        private static List<string> tranform<T>(List<T> list)where T: WordStructure
        {
            return list
                .Select(w => w.getWord() + " " + w.getShengmu() + " " + w.getYunmu())
                .ToList();
        }

        public void AcceptForAdd(List<WordStructure> list)
        {
            if(!isAutoSyncUserCi())
            {
                return;
            }
            var args = tranform(list);
            agency.AcceptContentForAdd(args);
        }

        /// <summary>
        /// Deletions are queued apart from additions so the agency can send them separately; both
        /// are skipped when auto-sync is off.
        /// </summary>
        public void AcceptForDelete(List<WordStructure> list)
        {
            if (!isAutoSyncUserCi())
            {
                return;
            }
            var args = tranform(list);
            agency.AcceptContentForDelete(args);
        }

        public async Task TryUpload()
        {
            if (!await SubscribeNativeClientProvider.isAuthorize())
            {
                return;
            }
            var n = new MathHelper().RandomDo(10);
            var h= IMESet.Instance.getInt(UPLOAD_TIME_HOUR_KEY);
            // Either condition triggers an upload. With a saved hour of 14 and a current time of
            // 14:30, the upload runs only if RandomDo(10) is true. The current hour is saved after
            // the upload whatever its result.
            if (n || h != System.DateTime.Now.Hour)
            {
                await agency.Upload();
                IMESet.Instance.save(UPLOAD_TIME_HOUR_KEY, System.DateTime.Now.Hour);
            }
        }

        protected override ChangedWork GetNeedChangedWork()
        {
            return agency.NeedChangedWork;
        }

        protected override async Task TryUpdateFromServer()
        {
            if(!await SubscribeNativeClientProvider.isAuthorize())
            {
                return;
            }
            var o = new MathHelper().RandomDo(10);
            var h= IMESet.Instance.getInt(UPDATE_TIME_HOUR_KEY);
            // Unlike TryUpload, both checks must pass: RandomDo(10) must be true and the saved
            // update hour must differ from the current hour. Once an update saves the hour,
            // further updates in that same clock hour are blocked.
            if (o)
            {
                if (h != System.DateTime.Now.Hour)
                {
                    await UpdateFromServer();
                    IMESet.Instance.save(UPDATE_TIME_HOUR_KEY, System.DateTime.Now.Hour);
                }
            }
        }

        protected override async Task DoAfterClosed()
        {
            // Both queues are emptied so no pending additions or deletions are sent after sync is
            // turned off.
            agency.CleanStoreContentForAdd();
            agency.CleanStoreContentForDelete();
            agency.NeedChangedWork = ChangedWork.None;
        }

        protected override async Task DoAfterOpened()
        {
            DEBUG("UserCiOnline.doAfterOpened");
            var isa = await SubscribeNativeClientProvider.isAuthorize();
            DEBUG("UserCiOnline.doAfterOpened ：isAuthorize = " + isa.ToString());
            // Without authorization, nothing is uploaded and the pending change work stays as it
            // was.
            if (!isa)
            {
                return;
            }
            DEBUG("UserCiOnline.doAfterOpened start upload data");
            var contents = tranform(BraraNoConnetionFactory.MainDataBase.Query<Ci>(string.Format("select * from ci where attr = {0};", 2)));
            var result = await agency.UploadForAdd(contents);
            // Only a successful add upload clears the pending change work.
            if(result)
            {
                agency.NeedChangedWork = ChangedWork.None;
            }
            DEBUG("UserCiOnline.doAfterOpened end ; result = " + result.ToString());
        }

        protected override async Task<List<string>> GetNewContents()
        {
            return await agency.GetNewContents();
        }

        protected override void AfterUpdate()
        {
            // Runs after an update so the agency can finish its new-contents fetch.
            agency.FinishGetNewContents();
        }

        protected override void DealWordToDataBase(string str)
        {
            // A "-" prefix marks a deletion. For "-abc", the dash is stripped, an attr-2 Ci is
            // built from "abc", and its delete SQL is run. If toCi returns null, nothing happens.
            // Strings without the prefix are inserted with attr 2.
            if(str.StartsWith("-"))
            {
                DEBUG("delete word from databse : " + str);
                var delCi = toCi(str.Substring(1), 2);
                if (delCi == null)
                {
                    return;
                }
                BraraNoConnetionFactory.MainDataBase.Execute(delCi.getDeleteSql());
                return;
            }
            InsertWordToDataBase(str, 2);
        }
    }
}
