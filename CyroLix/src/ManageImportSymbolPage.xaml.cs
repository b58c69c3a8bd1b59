/*
 * Shows the content provider's filtered lines as checkable items and lets the user check all,
 * invert the checks, move checked items ahead, delete them, or edit one item's class and import
 * text. Each batch action runs on the checked items, saves the provider, rebuilds the list and
 * then syncs. Typing in the filter entry sets the provider's filter before the list is rebuilt.
 * Syncing exports the whole configuration and uploads it, but only when auto-sync is enabled and
 * the client is authorized.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using BrivaDex.View;
using IxnoVel.Agency;
using CyroLix.Model;
using FenroRa;
using FenroRa.content;
using FenroRa.FormatImportAndExport;
using EvlaBex;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CyroLix
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class ManageImportSymbolPage
	{
        private List<CheckItem> Items;
        private ContentProvider operate;
        private ContentManageItem managerItem;
        private ContentProvider contentProvider;
        /// <summary>
        /// The provider is assigned before refreshData because the list is read from it. The editor
        /// gets a blank CheckItem so it has a binding context before any row is chosen.
        /// </summary>
        public ManageImportSymbolPage(ContentManageItem item, ContentProvider layer)
        {
            InitializeComponent();
            operate = layer;
            managerItem = item;
            refreshData();
            this.editLayout.BindingContext = new CheckItem();
        }

        /// <summary>
        /// The edited texts are copied into managerItem first, and the row's word is then replaced
        /// by what CheckImportContentFunc returns. If that call throws SHException, an alert shows
        /// the message and the item stays in editing with the filter hidden.
        /// </summary>
        public async void OkTapped(object sender, EventArgs args)
        {
            CheckItem item = editLayout.BindingContext as CheckItem;
            try
            {
                managerItem.ClassText = item.ClassText;
                managerItem.ImportText = item.ImportText;
                item.Word = this.managerItem.CheckImportContentFunc(this.managerItem);
                item.IsEditing = false;
                filter.IsVisible = true;
            }catch(SHException e){
                await this.DisplayAlert("通知", e.Message, "知道了");
            }
            
        }

        /// <summary>
        /// Binds the editor to the tapped row's item and hides the filter while editing. A sender
        /// that is not a BindableObject is ignored.
        /// </summary>
        public async void OnEditIconClicked(object sender, EventArgs args)
        {
            BindableObject obj = sender as BindableObject;
            if(obj == null){
                return;
            }
            CheckItem item = obj.BindingContext as CheckItem;
            this.editLayout.BindingContext = item;
            this.filter.IsVisible = false;
            item.IsEditing = true;
        }

        public async void OnFilterEntryTextChanged(object sender, EventArgs args)
        {
            Entry filterEntry = sender as Entry;
            if(filterEntry == null){
                return;
            }
            operate.setFilterString(filterEntry.Text);
            refreshData();
        }

        /// <summary>
        /// Only the currently listed items are affected, so a filter narrows which lines get
        /// checked.
        /// </summary>
        private void AllCheck_Clicked(object sender, EventArgs e)
        {
            foreach(CheckItem p in this.Items)
	        {
                p.Check = true;
	        }
        }

        private void Reseve_Clicked(object sender, EventArgs e)
        {
            foreach(CheckItem p in this.Items)
	        {
                p.Check = !p.Check;
	        }
        }

        private void PutAhead_Clicked(object sender, EventArgs e)
        {
            this.Excute(delegate(CheckItem i) {
                operate.upHead(i.Word);
            });
        }

        /// <summary>
        /// The order matters: saving comes before refreshing so the rebuilt list reflects the
        /// changes. The upload task is started but not awaited.
        /// </summary>
        protected virtual void Excute(Action<CheckItem> action){
            foreach(CheckItem p in this.Items)
	        {
                if(p.Check){	                
                    action.Invoke(p);
                }
	        }
            operate.save();
            this.refreshData();
            upload();
        }

        private void Delete_Clicked(object sender, EventArgs e)
        {
            this.Excute(delegate(CheckItem i) {
                this.operate.delete(i.Word);
            });
        }

        /// <summary>
        /// A fresh CheckItem is built for every filtered line, so all check marks are cleared after
        /// each rebuild. Any exception keeps the previous Items and ItemsSource.
        /// </summary>
        protected virtual async Task refreshData()
        {
            try
            {
                List<string> list = operate.getLinesWithFilter();
                this.Items = list.Select<string,CheckItem>(delegate(string prop){
                    return new CheckItem()
                    {
                        ChangeAction = itemChangedAction,
                        Word = prop,
                    };
                }).ToList<CheckItem>();
                this.listView.ItemsSource = this.Items;
            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// An edit is stored by deleting the old line and adding the new word, then saving and
        /// syncing.
        /// </summary>
        private void itemChangedAction(CheckItem item, string oldValue)
        {
            this.operate.delete(oldValue);
            this.operate.add(item.Word);
            this.operate.save();
            upload();
        }

        private static async Task upload(){
            if (!AppSet.Instance.getBoolean("AUTOSYNC_KEY_FOR_CONTENT_CONFIG"))
            {
                return;
            }

            if(!await SubscribeNativeClientProvider.isAuthorize())
            {
                return;
            }

            ContentConfigOnlineAgency upAgency = new ContentConfigOnlineAgency();
            SHConfigurationExporter exporter = new SHContentConfigurationFactory().getExporter();
            string data = exporter.exportConfiguration();
            upAgency.Accept(data);
            upAgency.Upload();
        }

	}
}
