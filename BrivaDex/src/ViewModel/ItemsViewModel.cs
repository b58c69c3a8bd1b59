/*
 * Generic view-model base for list pages that raises PropertyChanged for its title, busy flag and
 * item collection through SetProperty; RefreshCommand clears the current items and then runs
 * LoadItemsCommand, which subclasses or callers must assign.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Xamarin.Forms;

namespace BrivaDex.ViewModel
{
    /// <summary>
    /// Base of the list pages' view models: a title, a busy flag, the items and the command that
    /// loads them. A refresh empties the list and loads it again.
    /// </summary>
    public class ItemsViewModel<T> : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        string title = string.Empty;
        public string Title
        {
            get { return title; }
            set { SetProperty(ref title, value); }
        }

        bool isBusy = false;
        public bool IsBusy
        {
            get { return isBusy; }
            set { SetProperty(ref isBusy, value); }
        }

        ObservableCollection<T> items;
        public ObservableCollection<T> Items
        {
            get { return items; }
            set { SetProperty(ref items, value); }
        }

        /// <summary>
        /// Left null by this base; while it is unset, a refresh only empties the list.
        /// </summary>
        public Command LoadItemsCommand { get; set; }

        public Command RefreshCommand { get; }

        public ItemsViewModel()
        {
            RefreshCommand = new Command(RefreshData);
        }

        protected virtual void RefreshData()
        {
            // Clear raises a Reset on the same collection, so bound views empty without a new
            // Items instance; a null Items is skipped.
            Items?.Clear();
            LoadItemsCommand?.Execute(null);
        }

        protected bool SetProperty<V>(ref V backingStore, V value, [CallerMemberName] string propertyName = "")
        {
            // Equal values return false and raise no event, so assigning the same title twice
            // notifies bindings only once.
            if (EqualityComparer<V>.Default.Equals(backingStore, value))
                return false;
            backingStore = value;
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
            return true;
        }
    }
}
