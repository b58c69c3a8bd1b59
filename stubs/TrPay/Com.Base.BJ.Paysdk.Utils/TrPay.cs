// Stand-in for the payment SDK's TrPay: no payment service runs here, so every payment asked for
// ends unpaid, and the listener is told so at once.
using Android.Content;
using Com.Base.BJ.Paysdk.Domain;
using Com.Base.BJ.Paysdk.Listener;

namespace Com.Base.BJ.Paysdk.Utils
{
	public class TrPay : Java.Lang.Object
	{
		static TrPay instance;
		readonly Context context;

		TrPay (Context context)
		{
			this.context = context;
		}

		public static TrPay GetInstance (Context context) => instance ??= new TrPay (context);

		public void CallPay (string tradeName, string outTradeNo, Java.Lang.Long amount, string notifyUrl, string backParams, string payee, IPayResultListener listener)
			=> listener?.OnPayFinish (context, outTradeNo, TrPayResult.ResultCodeFail.Id, "未支付", 0, amount, tradeName);

		// No pay view is shown here.
		public void ClosePayView ()
		{
		}
	}
}
