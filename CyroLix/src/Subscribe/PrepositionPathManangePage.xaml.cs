/*
 * Shows a list bound to a switch-items view model, filling it when the page appears with no items
 * loaded.
 */
using CyroLix.Subscribe.ViewModel;
using CyroLix.ViewModel;
using FenroRa;
using System;
using Xamarin.Forms;

namespace CyroLix.Subscribe
{
    public partial class PrepositionPathManangePage : ContentPage
    {
        BaseSwitchItemsViewModel viewModel = null;
        public PrepositionPathManangePage()
        {
            InitializeComponent();
            // Only the list view gets this binding context, not the whole page.
            listView.BindingContext = viewModel = new PrepositionSwitchViewModel();
        }

        protected override void OnAppearing()
        {
            try
            {
                // Loading only when empty keeps items already fetched when the page reappears.
                if (viewModel.Items.Count == 0)
                {
                    viewModel.LoadItemsCommand.Execute(null);
                }
            }
            catch (Exception e)
            {
                // Failures while loading are reported here instead of propagating from
                // OnAppearing.
                ErrorReporter.Report(e);
            }
        }
    }
}
