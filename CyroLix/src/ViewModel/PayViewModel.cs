/*
 * Offers eight payment amounts, each a power of two.
 */
using CyroLix.Model;
using System;
using System.Threading.Tasks;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace CyroLix.ViewModel
{
    public class PayViewModel : BrivaDex.ViewModel.ItemsViewModel<ValueItem>
    {
        public PayViewModel() {
            Title = $"选择金额";
            Items = new System.Collections.ObjectModel.ObservableCollection<ValueItem>();
            LoadItemsCommand = new Command(async () => await ExecuteLoadItemsCommand());
        }
        async Task ExecuteLoadItemsCommand()
        {
            // For i from 0 to 7, Math.Pow gives 1, 2, 4 up to 128. At i = 3 the item shows ￥ 8,
            // and Value is 8, the double cast to long.
            for (int i = 0; i < 8; i++) {
                Items.Add(new ValueItem {
                    Text=$"￥ {Math.Pow(2,i)}",
                    Value=(long)Math.Pow(2,i)
                });
            }
        }
    }
}
