/*
 * Payment entry points through the TrPay SDK, both starting the pay view from the activity in
 * MainContext with a fresh random UUID string as the order id. PayListener closes that view once a
 * result arrives and shows a toast for success or failure.
 */
using System;
using Com.Base.BJ.Paysdk.Domain;
using Com.Base.BJ.Paysdk.Listener;
using Com.Base.BJ.Paysdk.Utils;
using FenroRa;
using FenroRa.base_interface;
using Xamarin.Forms.Internals;
using Android.OS;
using AndroidX.AppCompat.App;
using DroidLib;
using Android.App;
using Android.Widget;
using Android.Content;
using BraraNoNetLib;

namespace CyroLix.Droid.dependency_service_implentment
{
    public class TrPay_Droid : IPay
    {
        public bool isPayable()
        {
            // Reports payment as always available, with no check of SDK or network state.
            return true;
        }
        
        public void pay(string url, long momey)
        {
            try
            {
                DonationClient client = new DonationClient();
                PayListener listener = new PayListener();
                // This overload multiplies the amount by 100, so 5 is sent as 500. It uses a fixed
                // title and payee account and takes the notify string from DonationClient.
                TrPay.GetInstance(MainContext.ActivityContext).CallPay("捐款", Java.Util.UUID.RandomUUID() + "", new Java.Lang.Long(momey * 100), url, client.getHttpPostString(), "payee@donation.example", listener);
            }
            catch (System.Exception e)
            {
                ErrorReporter.Report(e);
            }
        }

        public void pay(string urlParam, string http, long momey,string account,string classification)
        {
            try
            {
                PayListener listener = new PayListener();
                // Unlike the other overload, the amount is passed unscaled, so callers supply it
                // in the SDK's unit. A null classification throws at Trim, and the catch reports
                // it.
                TrPay.GetInstance(MainContext.ActivityContext).CallPay(classification.Trim(), Java.Util.UUID.RandomUUID() + "", new Java.Lang.Long(momey), urlParam, http, account, listener);
            }
            catch (System.Exception e)
            {
                ErrorReporter.Report(e);
            }
        }
    }
    internal class PayListener : Java.Lang.Object, IPayResultListener
    {
        public void OnPayFinish(Android.Content.Context context, string outtradeno, int resultCode, string resultString, int payType, Java.Lang.Long amount, string tradename)
        {
           
            try
            {
                
                // The pay view is closed for every result code before any toast.
                TrPay.GetInstance(MainContext.ActivityContext).ClosePayView();
                
                // Result codes other than success and failure close the view without any message.
                if (resultCode == TrPayResult.ResultCodeSucc.Id)
                {
                    Toast.MakeText(context, "感谢您的支持，开发者会继续努力的。", ToastLength.Short).Show();
                }
                else if (resultCode == TrPayResult.ResultCodeFail.Id)
                {
                    Toast.MakeText(context, "支付失败", ToastLength.Short).Show();
                }
              
            }
            catch (System.Exception e)
            {
                ErrorReporter.Report(e);
            }
        }
    }
}
