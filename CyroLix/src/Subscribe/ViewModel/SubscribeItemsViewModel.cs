/*
 * Supplies the subscription menu entries: help, account management, device management, and two
 * purchase entries on Android or iOS. Each purchase entry uses the page class for its platform.
 * Account management runs a shared action that checks the stored subscription tokens and opens
 * either the login page or the subscription information page.
 */
using System;
using Xamarin.Forms;

using CyroLix.Model;
using System.Threading.Tasks;
using System.Collections.ObjectModel;
using System.Net.Http;
using Newtonsoft.Json;
using System.Net.Http.Headers;
using FenroRa;
using CyroLix.ViewModel;

namespace CyroLix.Subscribe.ViewModel
{
    /// <summary>
    /// 订阅功能
    /// </summary>
    public class SubscribeItemsViewModel : IMEItemsViewModel
    {

        /// <summary>
        /// 点击 “账号管理” 之后出发该事件
        /// </summary>
        /// <param name="page"></param>
        /// 
        public static Action<ContentPage> AccountPageAboutAction = async (page) =>
        {
            // The SUBSCRIBE_1 token is checked first and SUBSCRIBE_9 is the fallback. The login
            // page opens only when both are null or empty.
            AppSet set = AppSet.Instance;
            string token = set.getStr("SUBSCRIBE_1");
            if (token == null || token.Equals(""))
            {
                token = set.getStr("SUBSCRIBE_9");
            }
            if (token == null || token.Equals(""))
            {
                await page.Navigation.PushAsync(new LoginPage());
            }
            else
            {
                await page.Navigation.PushAsync(new SubscribeInformationPage());
            }
        };

        public SubscribeItemsViewModel()
        {
            Title = "订阅相关";
            Items = new ObservableCollection<Item>();

            LoadItemsCommand = new Command(async () => await ExecuteLoadItemsCommand());
       }

        /// <summary>
        /// 通过该函数加载出需要显示出的选项
        /// </summary>
        /// <returns></returns>
        async Task ExecuteLoadItemsCommand()
        {
            // Each run appends to Items without clearing it, so running the command twice lists
            // every entry twice.
            bool isAndroid = Device.RuntimePlatform.Equals(Device.Android);
            bool isIOS = Device.RuntimePlatform.Equals(Device.iOS);

            Items.Add(new Item{Text = "订阅帮助", Url = @"http://docs.example:4000/教程/10.第十章/帐号、订阅和绑定设备.html" });

            // This entry uses an action instead of a page type because which page opens depends on
            // the stored tokens at tap time.
            Items.Add(new Item{ Text = "账号管理", PageAboutAction = AccountPageAboutAction });
            Items.Add(new Item { Text = "设备管理", PageType = typeof(ManageDevicePage) });
            // Android and iOS get entries with the same names but backed by different page
            // classes. On any other platform, no purchase entries are added.
            if (isAndroid)
            {
                Items.Add(new Item { Text = "购买订阅", PageType = typeof(BuySubscribePage) });
                Items.Add(new Item { Text = "购买多设备支持", PageType = typeof(BuyMultiSupportPage) });
            }
            if (isIOS)
            {
                Items.Add(new Item { Text = "购买订阅", PageType = typeof(GalvoRioIAPForms.UI.BuySubscribePage) });
                Items.Add(new Item { Text = "购买多设备支持", PageType = typeof(GalvoRioIAPForms.UI.BuyMultiSupportPage) });
            }
        }
    }
}
