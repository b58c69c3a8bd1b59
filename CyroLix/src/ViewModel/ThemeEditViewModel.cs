/*
 * Lists every theme element for editing, color elements first and then picture elements, each
 * wrapped together with the theme being edited. When an item's Enable property changes, the
 * handler saves the new flag on the theme and reports through EnableChanged which element changed.
 */
using BrivaDex.ViewModel;
using CyroLix.Model;
using FenroRa.theme.item;
using System;
using Xamarin.Forms;
using static Xamarin.Forms.DependencyService;

namespace CyroLix.ViewModel
{
    public class ThemeEditViewModel:ItemsViewModel<ThemeEditItem>
    {
        Theme_Form theme;
        /// <summary>
        /// Assigned by the page; it may stay null, in which case only the save happens.
        /// </summary>
        public Action<ThemeItem> EnableChanged;
        public ThemeEditViewModel(Theme_Form theme) {
            this.theme = theme;
            Items = new System.Collections.ObjectModel.ObservableCollection<ThemeEditItem>();
            LoadItemsCommand = new Command(async ()=> await ExecuteLoadItemsCommand());
        }

        async System.Threading.Tasks.Task ExecuteLoadItemsCommand()
        {
            foreach (var item in ThemeColorItem.ITEMS) {
                var themeEditItem = new ThemeEditItem { 
                    Theme=theme,
                    ThemeItem=item
                };
                Items.Add(themeEditItem);
                themeEditItem.PropertyChanged += Item_PropertyChanged;
            }
            foreach (var item in ThemePictureItem.ITEMS) {
                var themeEditItem = new ThemeEditItem {
                    Theme=theme,
                    ThemeItem=item
                };
                Items.Add(themeEditItem);
                themeEditItem.PropertyChanged += Item_PropertyChanged;
            }
        }

        void Item_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e) {
            // Other property changes are ignored. Saving is skipped when no theme was given, but
            // EnableChanged still fires.
            if (e.PropertyName.Equals(ThemeEditItem.EnableProperty.PropertyName)) {
                var pSender = sender as ThemeEditItem;
                theme?.saveItemEnable(pSender.ThemeItem, pSender.Enable);
                EnableChanged?.Invoke(pSender.ThemeItem);
            }
        }
    }
}
