/*
 * Fills the list with the strings that DonationClient.getAllDonationContent fetches
 * asynchronously, one ValueItem per string, in the order they are returned. IsBusy is raised for
 * the fetch and cleared in two places: at the end of the loader and in the command's finally
 * block. This means it drops even when the fetch throws.
 */
using System;
using System.Threading.Tasks;
using BrivaDex.ViewModel;
using CyroLix.Model;
using FenroRa;
using Xamarin.Forms;

namespace CyroLix.ViewModel
{
	public class ContentViewModel : ItemsViewModel<ValueItem>
	{
		public ContentViewModel() : base()
		{
			Items = new System.Collections.ObjectModel.ObservableCollection<ValueItem>();
			Title = "捐赠名单";

			// The task is awaited, so a failed fetch is observed here and IsBusy is reset.
			LoadItemsCommand = new Command(async ()=> {
				try
				{
					await ExecuteLoadItemsCommand();
				}
				catch (Exception ex)
				{
					System.Diagnostics.Debug.WriteLine(ex);
				}
				finally
				{
					IsBusy = false;
				}
			});
		}

		async Task ExecuteLoadItemsCommand()
		{
			IsBusy = true;

			BraraNoNetLib.DonationClient donationClient = new BraraNoNetLib.DonationClient();
			System.Collections.Generic.List<String> colection =  await donationClient.getAllDonationContent();

			for (int i=0; i< colection.Count; i++)
            {
				Items.Add(new ValueItem
				{
					Text = colection[i]
				});
			}

			IsBusy = false;
		}
	}
}
