/*
 * Receives the result of an update check as an intent and logs its status and failure extras. When
 * the serialized info is an ApkUpgradeInfo, it shows the update SDK's dialog using a context held
 * only weakly. The market and store callbacks do nothing.
 */
using Android.Content;
using Android.Util;
using Galvorio.Torrelio.Jos;
using Galvorio.Updatesdk.Service.Appmgr.Bean;
using Galvorio.Updatesdk.Service.Otaupdate;
using Java.IO;
using Java.Lang;
using System;

namespace CyroLix.Droid.dependency_service_implentment
{
    //检测更新回调函数
    public class GalvorioCheckUpdateCallBack : Java.Lang.Object, ICheckUpdateCallBack
    {
        /// <summary>
        /// A weak reference, so the callback does not keep the context alive. Once the context is
        /// collected the dialog can no longer be shown.
        /// </summary>
        private WeakReference<Context> mContextWeakReference;
        private const string TAG = nameof(GalvorioCheckUpdateCallBack);

        public GalvorioCheckUpdateCallBack(Context context)
        {
            mContextWeakReference = new WeakReference<Context>(context);
        }

        /*
        * 检查版本回调结果
        */
        public void OnUpdateInfo(Intent intent)
        {
            if (intent == null)
            {
                return;
            }

            // A missing status or fail cause reads as -99.
            int status = intent.GetIntExtra("status", -99);
            Log.Info(TAG, "check update status is:" + status);

            int rtnCode = intent.GetIntExtra("failcause", -99);
            string rtnMessage = intent.GetStringExtra("failreason");
            bool isExit = intent.GetBooleanExtra("compulsoryUpdateCancel", false);
            Log.Info(TAG, "rtnCode = " + rtnCode + "rtnMessage = " + rtnMessage);
            ISerializable info = intent.GetSerializableExtra("updatesdk_update_info");

            //获取新版本信息
            if (info is ApkUpgradeInfo)
            {
                Context mContext;
                // If the context is gone the method returns here, skipping both the dialog and the
                // later log lines.
                if (!mContextWeakReference.TryGetTarget(out mContext)) return;
                if (mContext != null)
                {
                    JosApps.GetAppUpdateClient(mContext).ShowUpdateDialog(mContext, (ApkUpgradeInfo)info, false);
                }

                Log.Info(TAG, "check update success and there is a new update");
            }
            Log.Info(TAG, "check update isExit=" + isExit);
        }

            public void OnMarketInstallInfo(Intent p0)
        {
        }

        public void OnMarketStoreError(int p0)
        {
        }

        public void OnUpdateStoreError(int p0)
        {
        }
    }
}
