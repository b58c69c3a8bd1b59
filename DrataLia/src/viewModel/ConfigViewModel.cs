/*
 * List view model for Config items, with two display modes: all uploads or only the account's
 * uploads. LoadItemsCommand runs loadExecution, which clears Items and fills them from getConfigs.
 * getConfigs uses getConfigsByAccount only when an account was given and that mode is chosen.
 * changeShowWay sets the mode and, by default, calls RefreshData. A failed load leaves Items
 * empty.
 */
using Newtonsoft.Json.Linq;
using BrivaDex.ViewModel;
using DrataLia.client;
using DrataLia.structrue;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace DrataLia.viewModel
{
    public class ConfigViewModel : ItemsViewModel<Config>
    {

        protected ConfigClient client;

        protected string Account = null;

        /// <summary>
        /// These strings are both the mode values and the labels listed in ShowWays, meaning "view
        /// all uploads" and "only my uploads".
        /// </summary>
        public const String ShowAll = "查看全部上传";

        public const String ShowByAccount = "仅查看我的上传";

        public static string[] ShowWays = { ShowAll, ShowByAccount };

        protected string condition = ShowAll;

        public ConfigViewModel(ConfigClient client)
        {
            this.client = client;
            Items = new System.Collections.ObjectModel.ObservableCollection<Config>();
            LoadItemsCommand = new Command(() => loadExecution());
            
        }
        public ConfigViewModel(ConfigClient client, String account) : this(client)
            
        {
            Account = account;
        }

        /// <summary>
        /// Because the method is async void, no exception can reach the command, so each one is
        /// caught here and IsBusy is reset in finally.
        /// </summary>
        private async void loadExecution()
        {
            try
            {
                this.Items.Clear();
                var configs = await getConfigs();
                foreach (var config in configs)
                {
                    Items.Add(config);
                }
                        
                IsBusy = false;
            }
            catch (Exception e)
            {
            }
            finally
            {
                IsBusy = false;
            }
        }

        public void changeShowWay(String result, bool isRefresh = true)
        {
            if(result == ShowByAccount)
            {
                // Without an account, choosing the by-account mode is ignored and the previous
                // mode stays.
                if (Account != null)
                {
                    condition = ShowByAccount;
                }
            }
            else
            {
                // Any other string, including an unknown one, becomes the condition. getConfigs
                // treats every value except ShowByAccount as "all".
                condition = result;
            }

            if (isRefresh)
            {
                this.RefreshData();
            }
        }

        protected async Task<List<Config>> getConfigs()
        {
            try
            {
                if(Account != null && condition.Equals(ShowByAccount))
                {
                    return await this.getConfigsByAccount();
                }

                return await this.getAllConfigs();
            }
            catch(Exception e)
            {

            }

            // Reached only when a fetch threw an exception.
            return new List<Config>();
        }

        protected virtual async Task<List<Config>> getAllConfigs()
        {
            return await this.client.getInfos("", 0);
        }

        /// <summary>
        /// virtual, so a subclass can change where account-filtered configs come from.
        /// </summary>
        protected virtual async Task<List<Config>> getConfigsByAccount()
        {
            return await this.client.getInfosByAccount(Account);
        }


    }
}
