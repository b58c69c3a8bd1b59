/*
 * Shows subscription price options and starts a purchase when one is tapped. The constructor sets
 * a refund warning and binds a view model; its price items load when the page appears with an
 * empty list, and a failed price query shows an alert. Tapping an item checks the account, refuses
 * purchases during hour 0 of fetched time shifted by eight hours, then hands off to the payment
 * service, or offers a download page when payment is unavailable. One activity indicator is shown
 * and hidden around these steps.
 */
using System;
using System.Data.SqlTypes;
using CyroLix.Subscribe.Model;
using CyroLix.Subscribe.ViewModel;
using FenroRa;
using BraraNoNetLib;
using EvlaBex;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CyroLix.Subscribe
{
    public partial class BuySubscribePage : ContentPage
    {
        /// <summary>
        /// Assigned in init and also used as the page's BindingContext, so the list and OnAppearing
        /// work on the same instance.
        /// </summary>
        protected SubscribePricesItemsViewModel viewModel;

        public BuySubscribePage()
        {
            InitializeComponent();
            init(label);
        }

        const string Path = "http://docs.example:4000/教程/10.第十章/订阅内容.html";
        protected virtual void init(Label label)
        {
            try
            {
                label.Text = "目前岁寒输入法的订阅功能不支持退款，请谨慎购买，如果您不确定是否需要该订阅功能，建议先订阅一个月，试用之后再决定是否继续订阅。";

                BindingContext = viewModel = new SubscribePricesItemsViewModel();
                viewModel.WhenGetPriceFail = () =>
                {
                   DisplayAlert("通知", "查询订阅价格出错。", "确定");
                };
            }
            catch (Exception e) { ErrorReporter.Report(e); }
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();

            // Loads only while the list is empty, so returning to the page does not fetch prices
            // already shown.
            if (viewModel.Items.Count == 0)
                viewModel.LoadItemsCommand.Execute(null);
        }

        public virtual void Check_Clicked(object sender, EventArgs e)
        {
            var goto0 = DependencyService.Get<IGoto>();
            goto0.gotoUrl(Path);
        }

        public async void OnItemSelected(object sender, SelectedItemChangedEventArgs args)
        {
            var item = args.SelectedItem as SubscribePricesItem;

            // Clearing the selection lets the same item be tapped again; the clear itself raises
            // this event with a null item, which the check below ignores.
            ItemsListView.SelectedItem = null;

            if (item == null)
                return;

            setIndecaterRunning();
            try
            {
                var isOk = await SubscribeNativeClientProvider.CheckAccountValid();
                if(!isOk)
                {
                    // The indicator is stopped before the alert so the spinner does not stay
                    // visible behind it.
                    setIndecaterStopRunning();
                    await DisplayAlert("通知", "账号信息错误，请重新登陆账号后再进行购买。", "确定");
                    return;
                }
                //檢測北京時間是否處於0-1點，因爲此段時間伺服器需要維護，無法購買訂閱，否則很容易出現購買失敗的問題
                var timeClient = new TimeClient();
                DateTime time = await timeClient.getDateTime();
                // Example: a fetched 16:30 becomes 00:30 the next day, Hour is 0, and the purchase
                // is refused.
                time = time.AddHours(8);// 轉換成北京時間
                if (time.Hour == 0)
                {
                    setIndecaterStopRunning();
                    await DisplayAlert("通知", "北京时间凌晨0点到1点之间为系统维护时间，此时间段内服务器可能离线，为确保购买不会因此失败，故在此时间段内暂停提供购买服务。", "确定");
                    return;
                }

                var client = SubscribeNativeClientProvider.GetSubscribeClient();
                // Not awaited, so the finally block hides the indicator without waiting for the
                // payment step to finish.
                operateBuySubscribe(client,item);

                return;
            }
            catch (Exception e) { ErrorReporter.Report(e); }
            finally
            {
                setIndecaterStopRunning();
            }
        }

        protected virtual async void operateBuySubscribe(SubscribClient client, SubscribePricesItem item)
        {
            try
            {
                var pay = DependencyService.Get<IPay>();
                // When the payment service cannot pay, the user may open an external download
                // page; either way no purchase is made here.
                if (!pay.isPayable())
                {
                    var goto0 = await DisplayAlert("通知", "由于应用市场政策原因，该版本的岁寒输入法无法提供支付能力，如果确需购买岁寒输入法的订阅服务，请点击”前往下载“，跳转到酷安市场下载具备支付能力的岁寒输入法。", "前往下载", "取消");
                    if (goto0)
                    {
                        IGoto go = DependencyService.Get<IGoto>();
                        go.gotoUrl("https://www.coolapk.com/apk/185056");
                    }
                    return;
                }
                var info0 = client.getContentForBuySubcrib(item.Number);
                var httpStr = client.getHttpForBuySubscribe();
                // The indicator is hidden before control passes to the payment service.
                setIndecaterStopRunning();
                pay.pay(info0, httpStr, item.Value, client.Account, item.Text);
            }
            catch (Exception e) { ErrorReporter.Report(e); }
        }

        protected void setIndecaterStopRunning()
        {
            indicator.IsVisible = false;
            indicator.IsRunning = false;
        }

        protected void setIndecaterRunning()
        {
            indicator.IsVisible = true;
            indicator.IsRunning = true;
        }
    }

}
