/*
 * Purchase page for multi-device support. It sets the notice text and link, loads product ids from
 * the MULTI_SUPPORT price list, and warns on each appearance that this purchase alone does not
 * unlock the advanced features.
 */
using System;
using System.Collections.Generic;
using FenroRa;
using GalvoRioApiShareLib;
using Xamarin.Forms;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Essentials;
using Device = Xamarin.Forms.Device;
using BraraNoNetLib;

namespace GalvoRioIAPForms.UI
{
    public class BuyMultiSupportPage : BuyPage
    {

        public BuyMultiSupportPage() :base()
        {
            CheckContentUrl = "http://docs.example:4000/教程/10.第十章/订阅须知.html";
            TipText = "    目前岁寒输入法的多设备支持订阅功能不支持退款，且新的多设备支持订阅会覆盖旧的多设备支持订阅，并不是在已有的多设备支持数上叠加新的订阅的多设备支持数，请谨慎购买。";

        }

        public async override Task<List<string>> getProductIds()
        {
            PriceInfo priceInfo = await SubscribClient.GetPriceList(PriceEnum.MULTI_SUPPORT);
            // Each price entry's galvorioId becomes one product id for the base page's request.
            return priceInfo.prices.Select(i => i.galvorioId).ToList();
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            // The alert is not awaited, so the product list loads while it is shown.
            DisplayAlert("注意", "单纯购买多设备支持并不能使用岁寒输入法的高级功能，请在已购买订阅的基础上根据实际需要购买多设备支持。", "确定");
        }
    }
}
