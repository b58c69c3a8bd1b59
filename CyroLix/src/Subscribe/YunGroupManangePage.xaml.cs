/*
 * Settings page that binds its list view to a YunGroupSwitchInputSetViewModel and loads the items
 * when the page appears with an empty list. On Android it then warns when no numeric binding code
 * is stored. A tap handler restores the default layout after the user confirms.
 */
using CyroLix.Subscribe.ViewModel;
using CyroLix.ViewModel;
using FenroRa;
using EvlaBex;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CyroLix.Subscribe
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class YunGroupManangePage: ContentPage
    {
        private  BaseSwitchItemsViewModel viewModel;
        public YunGroupManangePage():base()
        {
            InitializeComponent();
            var appSet=DependencyService.Get<IAppSet>();
            listView.BindingContext= viewModel=new YunGroupSwitchInputSetViewModel();
        }

        protected override void OnAppearing()
        {
            try {
                // Loading only while Items is empty keeps repeated appearances from adding the
                // entries again.
                if (viewModel.Items.Count == 0)
                {
                    viewModel.LoadItemsCommand.Execute(null);
                }
            }
            catch (Exception ex)
            {
                ErrorReporter.Report(ex);
            }
            // The binding warning below applies only on Android.
            if (!Device.RuntimePlatform.Equals("Android"))
            {
                return;
            }
            var client = SubscribeNativeClientProvider.GetSubscribeClient();
            var daysStr=AppSet.Instance.getStr("SUBSCRIBE_3");
            long  days;
            // Warns when there is no client or SUBSCRIBE_3 is missing, empty or not a number. The
            // alert is not awaited, so OnAppearing returns immediately.
            if (client==null||daysStr==null||daysStr.Equals("")||(!long.TryParse(daysStr, out days)))
            {
                DisplayAlert("通知", "韵母键族功能及相关设置需要在登陆账号、购买订阅并绑定设备之后才能生效。", "确定");
            }
        }

      

        private async void OnTapGestureRecognizerTappedForRestoreBuju(object sender, EventArgs e)
        {
            try
            {
                
                if (await DisplayAlert("通知", "是否还原为默认布局吗？", "是", "否"))
                {
                    // Emptying CURRENT_YBJ restores the default layout, and incrementing
                    // BJ_CHANGE_COUNT marks that the layout changed.
                    AppSet.Instance.save("CURRENT_YBJ", "");
                    AppSet.Instance.plusOne("BJ_CHANGE_COUNT");
                    await DisplayAlert("通知", "默认布局已成功还原。", "确定");
                }
            }
            catch (Exception ex)
            {
                ErrorReporter.Report(ex);
            }
        }
    }
}
