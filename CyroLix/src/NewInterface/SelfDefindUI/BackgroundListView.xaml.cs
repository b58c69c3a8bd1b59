/*
 * Shows the background picture items, supplying the static BACKGROUND_ITEMS array to the
 * PictureListView base; the constructor adds no setup of its own.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using FenroRa.theme.item;
using CyroLix.NewInterface.SelfDefindUI.ItemView;
using CyroLix.NewInterface.SelfDefindUI.Model;
using Xamarin.Essentials;

namespace CyroLix.NewInterface.SelfDefindUI
{
    public class BackgroundListView : PictureListView
    {
        public BackgroundListView()
        {
        }

        protected override ThemeItem[] GetITEMS()
        {
            return ThemePictureItem.BACKGROUND_ITEMS;
        }
    }
}
