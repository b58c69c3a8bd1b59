/*
 * Lists the picture theme items and lets the user replace one with an image. The image stream
 * comes from the platform's IPicturePicker service. It is saved into the clicked view's theme, and
 * then both the item view and the item's model are refreshed so that the list entry and the board
 * show it.
 */
using System;
using FenroRa;
using FenroRa.theme.item;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CyroLix.NewInterface.SelfDefindUI
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PictureListView : BaseListView
    {
        public PictureListView()
        {
            InitializeComponent();
            this.itemsListView.BindingContext = this;
        }

        protected override ThemeItem[] GetITEMS()
        {
            ThemeItem[] items = ThemePictureItem.PICTURE_ITEMS;
            return items;
        }

        public async void Handle_ClickMeEvent(object sender, EventArgs e)
        {
            IPicturePicker picturePicker = DependencyService.Get<IPicturePicker>();
            var imageStream = await picturePicker.GetImageStreamAsync();

            // A null stream, as when the pick is cancelled, leaves the theme unchanged.
            if (null == imageStream)
            {
                return;
            }

            ItemView.PictureItemView itemView = sender as ItemView.PictureItemView;
            itemView.Theme.saveItem(itemView.ThemeItem as ThemePictureItem, imageStream);
            // Redraws the list entry itself, while the model refresh that follows redraws the
            // board.
            itemView.refresh();

            Model.ThemeItemModel model = GetItemModel(itemView.ThemeItem);
            model.refresh();
        }
    }
}
