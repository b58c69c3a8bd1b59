/*
 * Purchase page for subscriptions: it sets the notice text and link and takes its product ids from
 * the SUBSCRIBE price list, using each entry's galvorioId.
 */
using BraraNoNetLib;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace GalvoRioIAPForms.UI
{
    public class BuySubscribePage : BuyPage
    {

        public BuySubscribePage() :base()
        {
            CheckContentUrl = "http://docs.example:4000/教程/10.第十章/订阅内容.html";
            TipText = "    目前岁寒输入法的订阅功能不支持退款，请谨慎购买，如果您不确定是否需要该订阅功能，建议先订阅一个月，试用之后再决定是否继续订阅。";

        }

        public async override Task<List<string>> getProductIds()
        {
            PriceInfo priceInfo = await SubscribClient.GetPriceList(PriceEnum.SUBSCRIBE);
            return priceInfo.prices.Select(i => i.galvorioId).ToList();
        }
    }
}
