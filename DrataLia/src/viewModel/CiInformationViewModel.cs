using BrivaDex.ViewModel;
using DrataLia.client;
using System;
using System.Threading.Tasks;
using BrivaDex.View;
using DrataLia.structrue;
using Xamarin.Forms;

namespace DrataLia.viewModel
{
    /// <summary>
    /// Loads knowledge entries into Items when the load command runs.
    /// </summary>
    public class CiInformationViewModel : ItemsViewModel<CiInformationItem>
    {
        private CiClient client;

        public CiInformationViewModel(CiClient client)
        {
            this.client = client;
            Items = new System.Collections.ObjectModel.ObservableCollection<CiInformationItem>();
            LoadItemsCommand = new Command(() => loadExecution());
        }

        private async Task loadExecution()
        {
            try
            {
                // The page's client reports a failed request, and the list stays empty.
                var infos = await client.getInfos("", 0);
                Items.Clear();
                foreach (var info in infos)
                {

                    // Items are cleared before loading, so repeated loads replace the entries.
                    Items.Add(info);

                }
            }
            catch (Exception ex)
            {
            }
            finally
            {
                IsBusy = false;
            }
        }

    }
}
