/*
 * Shows one switch per blur pinyin pair and keeps toggles under the BLUR_KEY setting. Loading
 * first passes the saved string to BlurPinYins so that isEnabled reflects it. It then builds a
 * switch for each pair in BLUR_PIN_YIN_PAIRS. Toggling a switch makes BlurPinYins produce a new
 * setting string, which is saved back under the same key.
 */
using System;
using System.Threading.Tasks;
using BrivaDex.Model;
using FenroRa;
using Xamarin.Forms;

namespace CyroLix.ViewModel
{
	public class BlurSwitchItemsViewModel : BaseSwitchItemsViewModel
	{
		public BlurSwitchItemsViewModel()
		{
			Title = "模糊音设置";
			Items = new System.Collections.ObjectModel.ObservableCollection<SwitchItem>();

			LoadItemsCommand = new Command(async ()=> {
				await ExecuteLoadItemsCommand();
			});
		}

		async Task ExecuteLoadItemsCommand()
		{
			IAppSet appSet = DependencyService.Get<IAppSet>();
			BlurPinYins.setBlurPinYinPairs(appSet.getStr("BLUR_KEY"));
			BlurPinYinPair[] blp = BlurPinYins.BLUR_PIN_YIN_PAIRS;

			for (int i = 0; i < blp.Length; i++)
			{
				BlurPinYinPair pair = blp[i];

				SwitchItem item = new BlurSwitchItem
				{
					Text = pair.ToString(),
					On = BlurPinYins.isEnabled(pair),
					BlurPinYinPair = pair
				};

				// The handler is attached after On is set in the initializer, so building the list
				// triggers no saves.
				item.PropertyChanged += Item_PropertyChanged;

				Items.Add(item);
			}
		}

		private void Item_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			BlurSwitchItem blurSwitchItem = sender as BlurSwitchItem;
			String pref;

			switch (e.PropertyName)
			{
				case "On":
					pref = BlurPinYins.getBlurPinYinPairs().changeSet(blurSwitchItem.BlurPinYinPair);
					DependencyService.Get<IAppSet>().save("BLUR_KEY", pref);
					break;
			}
		}

		class BlurSwitchItem : SwitchItem
		{
			internal BlurPinYinPair BlurPinYinPair { get; set; }
		}
	}
}
