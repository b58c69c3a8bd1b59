/*
 * View model for a device-management list with bind, unbind and clear-all entries, each an action
 * that receives the hosting page. Each action first verifies the account through check, calls the
 * subscription client and writes the outcome into AppSet SUBSCRIBE_* keys. Unless it returned
 * early, it then runs ActivitCodeChecker.checkBindingCode so the local binding state is re-read. A
 * thrown exception is reported and answered with a generic communication-failure alert. IsBusy is
 * cleared in finally.
 */
using System;
using System.Threading.Tasks;
using Xamarin.Forms;
using CyroLix.Model;
using System.Collections.ObjectModel;
using  BraraNoNetLib;
using System.Net.Http;
using FenroRa;
using System.Xml.Schema;
using EvlaBex;
using LorreTia;
using CyroLix.ViewModel;

namespace CyroLix.Subscribe.ViewModel
{
    public class ManageDeviceViewModel : IMEItemsViewModel
    {
        public ManageDeviceViewModel()
        {
            Title = "设备管理";
            Items = new ObservableCollection<Item>();
            LoadItemsCommand = new Command(async () => await ExecuteLoadItemsCommand());
        }

        /// <summary>
        /// Items is not cleared here, so each run appends another set of the three entries.
        /// </summary>
        async Task ExecuteLoadItemsCommand()
        {
            Items.Add(new Item()
            {
                Text = "绑定该设备",

                RightImageName = null,
                PageAboutAction = bindingDevice
            });

            Items.Add(new Item()
            {
                Text = "解绑该设备",

                RightImageName = null,
                PageAboutAction = unBindingDevice
            });

            Items.Add(new Item()
            {
                Text = "清除所有绑定",

                RightImageName = null,
                PageAboutAction = clearBinding
            });
          
        }
        async void confirmBindingDevice(ContentPage page)
        {
            ActivitCodeChecker account = new ActivitCodeChecker();
            var res = await account.confirmBinding();
            await page.DisplayAlert("通知", SubscribClient.GetCause(res), "确定");
        }
        async void bindingDevice(ContentPage page)
        {
            IsBusy = true;
            // Read before the new identifier is saved, so the server receives the previous
            // identifier as the one being exchanged.
            var  currentIMEI =getCurrentIMEI();
            try
            {
                if (!await check(page))
                {
                    return;
                }
                SubscribClient  client= SubscribeNativeClientProvider.GetSubscribeClient();
                // A fresh GUID becomes this device's identifier. It is stored under SUBSCRIBE_60
                // before the server call, so getCurrentIMEI can fall back to it while SUBSCRIBE_6
                // is empty.
                string newIMEI= Guid.NewGuid().ToString();
                AppSet.Instance.save("SUBSCRIBE_60", newIMEI);
                // SUBSCRIBE_12 is true during the exchange and is set back to false once it
                // finishes without throwing.
                AppSet.Instance.save("SUBSCRIBE_12", true);
                var res=await client.bindingAndExchangeDevice(currentIMEI, newIMEI);
                long code;
                // A numeric reply is treated as a binding code. Any other reply is treated as a
                // cause key for GetCause.
                if (long.TryParse(res, out code))
                {                   
                    int day = await client.CheckBindingCode(newIMEI, code);
                    // Only a positive day count commits the code, the current day of month, the
                    // SUBSCRIBE_5 flag and the new identifier. With zero or less nothing is saved
                    // and no alert is shown.
                    if (day > 0)
                    {
                        AppSet.Instance.save("SUBSCRIBE_3", res);
                        AppSet.Instance.save("SUBSCRIBE_4", DateTime.Now.Day);
                        AppSet.Instance.save("SUBSCRIBE_5", true);
                        AppSet.Instance.save("SUBSCRIBE_6", newIMEI);
                        await page.DisplayAlert("通知", SubscribClient.GetCause("success"), "确定");
                    }
                }
                else
                {

                    await page.DisplayAlert("通知", SubscribClient.GetCause(res), "确定");
                }
                AppSet.Instance.save("SUBSCRIBE_12", false);
                new ActivitCodeChecker().checkBindingCode();
            }
            catch (Exception ex)
            {
                ErrorReporter.Report(ex);
                await page.DisplayAlert("通知", "与服务器通信故障，无法完成操作。", "确定");
            }
            finally
            {
                IsBusy = false;
            }
        }

        /// <summary>
        /// Prefers SUBSCRIBE_6 and falls back to SUBSCRIBE_60. It returns an empty string, never
        /// null, when neither is set.
        /// </summary>
        static public string getCurrentIMEI()
        {
            var IMEI = AppSet.Instance.getStr("SUBSCRIBE_6") ?? "";
            if (IMEI.Equals(""))
            {
                IMEI = AppSet.Instance.getStr("SUBSCRIBE_60") ?? "";
            }
            return IMEI;
        }
        async  void  unBindingDevice(ContentPage page)
        {
           
            try {
                IsBusy = true;
                if (!await check(page))
                {
                    return;
                }
                var  IMEI = getCurrentIMEI();
                // With no stored identifier there is nothing to unbind, so the user is pointed to
                // clearing all bindings instead.
                if (IMEI.Equals(""))
                {
                    await page.DisplayAlert("通知", "未能获得该设备的绑定信息，请尝试清空该账号下的绑定信息后重新绑定。", "确定");
                    return;
                }
                SubscribClient  client= SubscribeNativeClientProvider.GetSubscribeClient();
                var res = await client.unBindingDevice(IMEI);
                IsBusy = false;
                // On "success" the stored binding code is emptied and SUBSCRIBE_5 set true, while
                // SUBSCRIBE_6 is kept, unlike in clearBinding.
                if (res.Equals("success"))
                {
                    AppSet.Instance.save("SUBSCRIBE_3", "");
                    AppSet.Instance.save("SUBSCRIBE_5", true);
                }
                await page.DisplayAlert("通知", SubscribClient.GetCause(res), "确定");
                new ActivitCodeChecker().checkBindingCode();
            }
            catch (Exception ex)
            {
                ErrorReporter.Report(ex);
                await page.DisplayAlert("通知", "与服务器通信故障，无法完成操作。", "确定");
            }
            finally
            {
                IsBusy = false;
            }


        }

        async void clearBinding(ContentPage page)
        {
            try
            {
                IsBusy = true;
                if (!await check(page))
                {
                    return;
                }
                // Requires explicit confirmation, since the message warns that clearing is allowed
                // once every 7 days.
                if (! await  page.DisplayAlert("通知","本操作将清除与该账号绑定的所有设备，且本操作每7天只能操作一次，请在确实需要使用该功能时使用。点击确定，执行清除。", "确定", "取消"))
                {
                    return;
                }

                SubscribClient client= SubscribeNativeClientProvider.GetSubscribeClient();
                var res = await client.clearBindingDevice();
                if (res.Equals("success"))
                {
                    AppSet.Instance.save("SUBSCRIBE_3", "");
                    AppSet.Instance.save("SUBSCRIBE_5", true);
                    AppSet.Instance.save("SUBSCRIBE_6", "");
                }
                await page.DisplayAlert("通知",SubscribClient.GetCause(res), "确定");
                new ActivitCodeChecker().checkBindingCode();
            }
            catch (Exception ex)
            {
                ErrorReporter.Report(ex);
                await page.DisplayAlert("通知", "与服务器通信故障，无法完成操作。", "确定");
            }
            finally
            {
                IsBusy = false;
            }

        }

        /// <summary>
        /// Returns true only when CheckAccountValid reports a valid account. An invalid account or
        /// any exception shows an alert and returns false, so callers simply return.
        /// </summary>
        async static Task<bool> check(ContentPage page)
        {
            try
            {
                Boolean accountObtained = await SubscribeNativeClientProvider.CheckAccountValid();
                if (!accountObtained)
                {
                    if (!accountObtained)
                    {
                        await page.DisplayAlert("通知", "账号信息错误，请重新登陆之后再进行操作。", "确定");
                        return false;
                    }                   
                }
                return true;
            }
            catch (Exception )
            {
                await page.DisplayAlert("通知", "与服务器通信故障，无法完成操作。", "确定");
            }
            return false;
        }
    }
}
