/*
 * Lists the theme colour items and lets the user change one. A click reads the item's current
 * colour from the theme, shows a picker over ColorPickerParent, saves the chosen colour, and
 * refreshes both the clicked view and its model. ColorPickerParent must be set before any click,
 * because the picker is added to its children.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using FenroRa.theme.item;
using System.Threading.Tasks;
using BrivaDex.View;
using CyroLix.NewInterface.SelfDefindUI.ItemView;

namespace CyroLix.NewInterface.SelfDefindUI
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ColorListView : BaseListView
    {
        public Layout<View> ColorPickerParent;

        public ColorListView()
        {
            InitializeComponent();
            itemsListView.BindingContext = this;
        }

        protected override ThemeItem[] GetITEMS()
        {
            return ThemeColorItem.ITEMS;
        }

        async void Handle_ClickMeEvent(object sender, EventArgs e)
        {
            // Senders that are not a BaseItemView, or that hold a non-colour item, are ignored.
            var item = sender as BaseItemView;
            var colorItem = item?.ThemeItem as ThemeColorItem;

            if (colorItem != null)
            {
                var color = await item.Theme.getThemeItem(colorItem);

                var defaultColor = await PickColor(color);
                item.Theme.saveItem(colorItem, defaultColor);
                var model = GetItemModel(colorItem);
                item.refresh();
                model.refresh();
            }
        }

        /// <summary>
        /// Shows the colour picker over ColorPickerParent, starting from color; the task ends when
        /// a colour is confirmed, and a cancelled picker leaves it waiting, so nothing is saved.
        /// </summary>
        Task<Color> PickColor(Color color)
        {
            var picked = new TaskCompletionSource<Color>();
            // TrySetResult keeps a second confirmation from throwing, and only the first colour is
            // returned.
            var picker = new ColorPickerView { afterPickColor = (target, c) => picked.TrySetResult(c) };
            picker.initColor(color);
            picker.PropertyChanged += (s, e) =>
            {
                // The picker removes itself from ColorPickerParent once hidden, so each click adds
                // a fresh picker.
                if (e.PropertyName == IsVisibleProperty.PropertyName && !picker.IsVisible)
                {
                    ColorPickerParent.Children.Remove(picker);
                }
            };
            // These are proportional bounds: the picker is centred and takes 80% of the width and
            // 90% of the height, which takes effect only when ColorPickerParent is an
            // AbsoluteLayout.
            AbsoluteLayout.SetLayoutBounds(picker, new Rectangle(0.5, 0.5, 0.8, 0.9));
            AbsoluteLayout.SetLayoutFlags(picker, AbsoluteLayoutFlags.All);
            ColorPickerParent.Children.Add(picker);
            return picked.Task;
        }
    }
}
