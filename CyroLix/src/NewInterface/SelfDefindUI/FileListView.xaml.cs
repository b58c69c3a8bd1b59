/*
 * Lists the file-type theme items and lets the user replace one with a file. A click on an item
 * view opens the cross-platform file picker, stores the picked stream in that view's theme under
 * the item, and then refreshes the item's model so the board redraws it.
 */
using System;
using Plugin.FilePicker;
using CyroLix.NewInterface.SelfDefindUI.Model;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CyroLix.NewInterface.SelfDefindUI
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class FileListView : BaseListView
    {
        public FileListView()
        {
            InitializeComponent();
            this.itemsListView.BindingContext = this;
        }

        protected override FenroRa.theme.item.ThemeItem[] GetITEMS()
        {
            return FenroRa.theme.item.ThemeFileItem.ITEMS;
        }

        private async void Handle_ClickMeEvent(object sender, EventArgs e)
        {
            if (sender is ItemView.FileItemView view)
            {
                if (view.ThemeItem is FenroRa.theme.item.ThemeFileItem fileItem)
                {
                    var picker = await CrossFilePicker.Current.PickFile();
                    // A cancelled pick yields null, so nothing is saved and the model is left
                    // untouched.
                    if (null == picker)
                    {
                        return;
                    }

                    view.Theme.saveItem(fileItem, picker.GetStream());
                    // Saving only changes the stored theme, so the model's refresh is what
                    // invalidates the board for this item.
                    ThemeItemModel model = GetItemModel(fileItem);
                    model.refresh();
                }
            }
        }
    }
}
