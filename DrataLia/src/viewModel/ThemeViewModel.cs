/*
 * Paged list view model for Theme items, ordered by download count or by date, or limited to the
 * account's uploads. changeShowWay maps a display label to a condition code sent to ThemeClient,
 * or to the by-account mode. loadExecution first fetches CMS settings for a storage list and the
 * page size. It then loads either all of the account's themes or the next page, starting at
 * Items.Count, and attaches the storage list to each theme. HasMore and IsRefreshing are bindable
 * flags raised through SetProperty.
 */
using Newtonsoft.Json.Linq;
using BrivaDex.ViewModel;
using DrataLia.client;
using DrataLia.structrue;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices.ComTypes;
using Xamarin.Forms;

namespace DrataLia.viewModel
{
    public class ThemeViewModel : ItemsViewModel<Theme>
    {

        public const String ShowByDownLoadNumber = "查看最多下载";

        public const String ShowByDate = "查看最新上传";

        public const String ShowByAccount = "仅查看我的上传";

        public static string[] ShowWays = { ShowByDownLoadNumber, ShowByDate, ShowByAccount };

        

        /// <summary>
        /// The instance created here is always replaced by the constructor argument.
        /// </summary>
        private ThemeClient client = new ThemeClient();

        public string Account = null;

        /// <summary>
        /// Starts in download-count order, matching the first entry of ShowWays.
        /// </summary>
        private string condition = "byDownloadNumber";

        /// <summary>
        /// Private, so instances come only from the account constructor. A null account disables
        /// the by-account mode.
        /// </summary>
        private ThemeViewModel(ThemeClient client)
        {
            this.client = client;
            Items = new System.Collections.ObjectModel.ObservableCollection<Theme>();
            LoadItemsCommand = new Command(() => loadExecution());
        }

        public ThemeViewModel(ThemeClient client, String account) : this(client) 
        {
            Account = account;
        }

        protected override void RefreshData()
        {
            base.RefreshData();
            // Cleared after base.RefreshData returns, so the bound refreshing flag ends false.
            IsRefreshing = false;
        }


        public void changeShowWay (String result, bool isRefersh = true)
        {
            switch (result)
            {
                // A label matching no case leaves the condition unchanged.
                case ShowByDate:
                    {
                        condition = "byDate";
                        break;
                    }
                case ShowByDownLoadNumber:
                    {
                        condition = "byDownloadNumber";
                        break;
                    }
                case ShowByAccount:
                    {
                        if (Account != null)
                        {
                            // The label itself is stored as the condition. loadExecution checks
                            // for it, so it is never passed to getInfos.
                            condition = ShowByAccount;
                        }
                        break;
                    }
            }
            if (isRefersh)
            {
                this.RefreshData();
            }
            
        }

        private async void loadExecution()
        {
            try
            {
                IsBusy = true;
                // The settings must contain "imageStorage", an array whose elements are kept as
                // strings, and "pageNum", the page size. A missing key throws and is caught below,
                // leaving Items as they were.
                JToken infos = await this.client.getCMSConfigsInfos();
                JToken burketJson = infos["imageStorage"];
                int pageNum = (int)(infos["pageNum"]);

                List<String> burkertList = new List<string>();
                foreach (var buttet in burketJson)
                {
                    burkertList.Add(buttet.ToString());
                }
                
                List<Theme> themes;
                if (Account != null && condition.Equals(ShowByAccount))
                {
                    // Account mode clears the list and loads all of the account's themes in one
                    // call, so paging stops.
                    Items.Clear();
                    themes = await client.getInfosByAccount(Account);
                    HasMore = false;
                }
                else
                {
                    // Items.Count is the paging offset, and pages are appended without clearing.
                    // With 20 items loaded, the next request starts at 20.
                    themes = await client.getInfos(condition, Items.Count);
                    // A full page means more may follow. With pageNum 20, a page of 20 sets true
                    // and a page of 7 sets false.
                    HasMore = themes.Count == pageNum ? true : false;
                }
                

                foreach (Theme obj in themes)
                {
                    // Every theme gets the same list instance.
                    obj.BurketList = burkertList;
                    Items.Add(obj);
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

        private bool hasMore = true;

        public bool HasMore
        {
            get
            {
                return hasMore;
            }
            set
            {
                SetProperty(ref hasMore, value);
            }
        }

        private bool isRefreshing = false;

        public bool IsRefreshing
        {
            get
            {
                return isRefreshing;
            }

            set
            {
                SetProperty(ref isRefreshing, value);
            }
        }

        
    }
}
