/*
 * Loads the subscription price list for one product and adds one price item per returned entry,
 * with IsBusy set while loading. A null list and any thrown error both end in the single catch.
 * That catch invokes WhenGetPriceFail if the owning view has set it.
 */
using System;
using CyroLix.Subscribe.Model;
using System.Collections.ObjectModel;
using Xamarin.Forms;
using BrivaDex.ViewModel;
using BraraNoNetLib;
using BrivaDex;
using System.Threading.Tasks;

namespace CyroLix.Subscribe.ViewModel
{
    public class SubscribePricesItemsViewModel : ItemsViewModel<SubscribePricesItem>
    {
        /// <summary>
        /// Set by the owning view to react when prices cannot be loaded. It may be left null, and
        /// the null-conditional call allows that.
        /// </summary>
        public Action WhenGetPriceFail;

        public SubscribePricesItemsViewModel()
        {
            Title = "购买订阅";
            Items = new ObservableCollection<SubscribePricesItem>();

            // The returned task is not awaited, so failures are handled only by the catch inside
            // ExecuteLoadItemsCommand.
            LoadItemsCommand = new Command(() => ExecuteLoadItemsCommand());
        }

        /// <summary>
        /// 当加载事件被出发时
        /// </summary>
        protected async virtual Task ExecuteLoadItemsCommand()
        {
            IsBusy = true;
            try
            {
                PriceList priceList = await SubscribClient.GetPriceList(PriceEnum.ShiTiaobangJian);
                if (priceList == null)
                {
                    // Sends a null response down the same failure path as a thrown error.
                    throw new Exception();
                }
                foreach (Price price in priceList.prices)
                {
                    Items.Add(new SubscribePricesItem(price));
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
