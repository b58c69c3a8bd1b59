/*
 * Abstract list page: the constructor loads the XAML, lets the subclass's init supply the view
 * model, then keeps the progress bar for subclasses. Selecting a row either runs the item's action
 * or URL, or creates a page of the item's type and pushes it. A busy flag drops selections that
 * arrive while one is being handled. Items load the first time the page appears with an empty
 * list.
 */
using CyroLix.Model;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using Xamarin.Essentials;
using FenroRa;
using CyroLix.ViewModel;
using System;

namespace CyroLix
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public abstract partial class MainInformationPage : ContentPage
    {
        /// <summary>
        /// Set only while one selection is being handled, so taps during an awaited push are
        /// ignored.
        /// </summary>
        volatile bool isBusy = false;
        protected IMEItemsViewModel viewModel;
        protected abstract void init();
        public Action<Item> RightImageTapAction;
        protected ProgressBar ProgressBar;

        public MainInformationPage()
        {
            InitializeComponent();
            // Runs before the subclass constructor body; init must assign viewModel, since
            // OnAppearing reads it.
            init();
            ProgressBar = this.progressBar;
        }
        void OnTapGestureRecognizerTapped(object sender, EventArgs e)
        {
            if (this.RightImageTapAction != null)
            {
                var image = sender as Image;
                // The tapped image sits inside the row's view, whose binding context is the row's
                // item.
                var item = (image.Parent as View).BindingContext as Item;
                this.RightImageTapAction.Invoke(item);
            }
        }
        async void OnItemSelected(object sender, SelectedItemChangedEventArgs args)
        {
            // Only the call that set isBusy clears it, so an early return cannot release another
            // call's flag.
            bool acquired = false;
            
            try
            {
                var item = args.SelectedItem as Item;
                // Clearing lets the same row be chosen again; the resulting null selection returns
                // below.
                ItemsListView.SelectedItem = null;
                if (item == null)
                {
                    return;
                }
                if (isBusy)
                {
                    return;
                }
                isBusy = true;
                acquired = true;
                var t = item.PageType;
                if (t == null)
                {
                    if (item.Action != null)
                    {
                        item.Action.Invoke();
                    }
                    else if (item.PageAboutAction != null)
                    {
                        item.PageAboutAction.Invoke(this);
                    }
                    else if (item.Url != null)
                    {
                        DependencyService.Get<IGoto>().gotoUrl(item.Url);
                    }
                    return;
                }


                // The type needs a parameterless constructor; a failure here is caught and
                // reported below.
                var page = Activator.CreateInstance(t) as ContentPage;
                page.Title = item.Text;
                if (page != null)
                {
                    await Navigation.PushAsync(page);
                }


                return;
            }
            catch (Exception e)
            {
                ErrorReporter.Report(e);
            }
            finally
            {
                if (acquired)
                    isBusy = false;
            }
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();

            // An empty list triggers loading, so returning from a pushed page does not reload.
            if (viewModel.Items.Count == 0)
                viewModel.LoadItemsCommand.Execute(null);
        }
    }
}
