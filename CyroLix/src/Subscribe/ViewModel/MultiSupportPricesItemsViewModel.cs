/*
 * Price list view model for multi-device support. Loading fetches the MultiSupport price list and
 * appends each price, wrapped in a MultiSupportPricesItem, to Items.
 */
using System;
using System.Threading.Tasks;
using BraraNoNetLib;
using CyroLix.Subscribe.Model;

namespace CyroLix.Subscribe.ViewModel
{
    public class MultiSupportPricesItemsViewModel : SubscribePricesItemsViewModel
    {
        public MultiSupportPricesItemsViewModel() : base()
        {
            Title = "购买多设备支持";
        }

        protected override async Task ExecuteLoadItemsCommand()
        {
            IsBusy = true;
            try
            {
                PriceList priceList = await SubscribClient.GetPriceList(PriceEnum.MultiSupport);
                // A null list is turned into an exception so that it reaches the same catch as a
                // failed request. That catch invokes WhenGetPriceFail if one is set.
                if (priceList == null)
                {
                    throw new Exception();
                }
                foreach (var price in priceList.prices)
                {
                    Items.Add(new MultiSupportPricesItem(price));                   
                }
            }
            catch 
            {
                WhenGetPriceFail?.Invoke();
            }
            finally
            {
                IsBusy = false;
            }
        }
    }
}
