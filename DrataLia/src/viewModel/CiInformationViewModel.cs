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
        public CiInformationViewModel(CiClient client)
        {
            Items = new System.Collections.ObjectModel.ObservableCollection<CiInformationItem>();
            LoadItemsCommand = new Command(() => loadExecution());
        }

        private async Task loadExecution()
        {
            try
            {
                // A new client is created here, so the client passed to the constructor is not
                // used.
                var infos = await (new CiClient().getInfos("", 0));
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
