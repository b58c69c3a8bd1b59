/*
 * Shows a list of switch items in which selecting a row that has further operations creates a page
 * of that item's PageType, titles it with the item's text and pushes it onto the navigation stack.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using BrivaDex.Model;

namespace CyroLix.custom
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    //功能选项列表
    public partial class SwitchItemsListView : ContentView
    {
        public SwitchItemsListView()
        {
            InitializeComponent();
        }

        async void Handle_ItemSelected(object sender, Xamarin.Forms.SelectedItemChangedEventArgs e)
        {
            SwitchItem item = e.SelectedItem as SwitchItem;
            // Clearing the selection lets the same row be tapped again; it also raises this
            // handler a second time with a null item, which the check below ignores.
            ItemsListView.SelectedItem = null;

            if (item == null || item.HasMoreOperation == false)
            {
                return;
            }

            Type t = item.PageType;
            // PageType needs a parameterless constructor; a type that is not a ContentPage yields
            // null and no navigation happens.
            var page = Activator.CreateInstance(t) as ContentPage;

            if (page != null)
            {
                page.Title = item.Text;
                await Navigation.PushAsync(page, true);
            }
        }
    }
}
