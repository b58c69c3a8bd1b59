/*
 * Base class for theme item lists. A subclass names its items through GetITEMS, initItems wraps
 * each one in a ThemeItemModel tied to the theme and board, and GetItemModel looks a wrapper up
 * again by its item.
 */
using System.Collections.Generic;
using Xamarin.Forms;
using CyroLix.NewInterface.SelfDefindUI.Model;
using FenroRa.theme.item;

namespace CyroLix.NewInterface.SelfDefindUI
{
    public abstract class BaseListView : ContentView
    {
        public List<ThemeItemModel> Items { get; set; } = new List<ThemeItemModel>();

        protected abstract ThemeItem[] GetITEMS();

        /// <summary>
        /// Appends rather than replaces, so a second call adds every model again.
        /// </summary>
        public virtual void initItems(Theme_Form theme, BoardView board)
        {
            var datas = this.GetITEMS();
            foreach (var data in datas)
            {
                var imageModel = new ThemeItemModel(board)
                {
                    Theme = theme,
                    ThemeItem = data
                };
                Items.Add(imageModel);
            }
        }

        protected ThemeItemModel GetItemModel(ThemeItem item)
        {
            // Returns the first model holding the item; nothing can be found before initItems has
            // filled Items.
            return this.Items.Find((ThemeItemModel obj) => { return obj.ThemeItem == item; });
        }
    }
}
