/*
 * Builds a two-entry menu whose actions call goToActivateIME and openIMEPicker on whichever
 * IActivateIME implementation DependencyService resolves when the entry is tapped. The entries
 * appear only when LoadItemsCommand runs, and each run appends both of them again.
 */
using System;
using System.Threading.Tasks;
using CyroLix.Model;
using FenroRa;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace CyroLix.ViewModel
{
	public class AndroidActivateViewModel : IMEItemsViewModel
	{
		public AndroidActivateViewModel()
		{
			Title = "启用岁寒";
			Items = new System.Collections.ObjectModel.ObservableCollection<Item>();

			LoadItemsCommand = new Command(async ()=> {
				await ExecuteLoadItemsCommand();
			});
		}


		async Task ExecuteLoadItemsCommand()
		{
			Items.Add(new Item
			{
				Text = "激活岁寒输入法",
				Action= () => {
					DependencyService.Get<IActivateIME>().goToActivateIME();
				}
			});
			Items.Add(new Item
			{
				Text = "将岁寒输入法设为默认",
				Action = () =>
				{
					DependencyService.Get<IActivateIME>().openIMEPicker();
				}
			});
		}
	}
}
