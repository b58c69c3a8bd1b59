/*
 * Page for buying multi-device support, built on the subscription purchase page. init fills the
 * notice label and attaches a price view model. Each time the page appears it shows a warning. The
 * check button opens a notes page, and a chosen price item is passed to the platform payment
 * service.
 */
using CyroLix.Subscribe.Model;
using CyroLix.Subscribe.ViewModel;
using FenroRa;
using BraraNoNetLib;
using System;
using Xamarin.Forms;

namespace CyroLix.Subscribe
{
    public class BuyMultiSupportPage:BuySubscribePage
    {
        const string Path = "http://docs.example:4000/教程/10.第十章/订阅须知.html";
        public BuyMultiSupportPage() {
        }

        protected override void init(Label label)
        {
            // The notice says this purchase cannot be refunded and that a new purchase replaces
            // the earlier device count instead of adding to it.
            label.Text = "目前岁寒输入法的多设备支持订阅功能不支持退款，且新的多设备支持订阅会覆盖旧的多设备支持订阅，并不是在已有的多设备支持数上叠加新的订阅的多设备支持数，请谨慎购买。";
            BindingContext = viewModel = new MultiSupportPricesItemsViewModel();
            // If the price query fails, the view model calls back here and the page shows an
            // alert.
            viewModel.WhenGetPriceFail = ShowGetPriceFailAlert;
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            DisplayAlert("注意", "单纯购买多设备支持并不能使用岁寒输入法的高级功能，请在已购买订阅的基础上根据实际需要购买多设备支持。", "确定");
        }

        public override void Check_Clicked(object sender, EventArgs e)
        {
            DependencyService.Get<IGoto>().gotoUrl(Path);
        }

        protected override void operateBuySubscribe(SubscribClient client, SubscribePricesItem item)
        {
            // Failures while building or starting the payment are reported and swallowed, so the
            // page stays usable.
            try
            {
                IPay pay = DependencyService.Get<IPay>();
                var contentStr = client.getContentForBuyMultiSupport(item.Number);
                var payTypeString = client.getHttpForBuyMultiSupport();
                pay.pay(contentStr, payTypeString, item.Value, client.Account, item.Text);
            }
            catch (Exception e)
            {
                ErrorReporter.Report(e);
            }
        }

        void ShowGetPriceFailAlert() {
            DisplayAlert("通知", "查询订阅价格出错。", "确定");
        }
    }
}
