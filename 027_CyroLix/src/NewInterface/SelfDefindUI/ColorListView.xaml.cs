using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using FenroRa.theme.item;
using Amporis.Xamarin.Forms.ColorPicker;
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

        /// <summary>
        /// Wired to both the cell's ClickMeEvent and the ListView's ItemSelected; only a
        /// BaseItemView sender that carries a ThemeColorItem does anything.
        /// </summary>
        async void Handle_ClickMeEvent(object sender, EventArgs e)
        {
            var item = sender as BaseItemView;
            var colorItem = item?.ThemeItem as ThemeColorItem;

            if (colorItem != null)
            {
                // The current colour is read first so the dialog opens with it preselected.
                var color = await item.Theme.getThemeItem(colorItem);

                var defaultColor = await ColorPickerDialog.Show(ColorPickerParent, "选择颜色",
                color, new ColorDialogSettings()
                {
                    OkButtonText = "确定",
                    CancelButtonText = "取消"
                });
                // Whatever the dialog returns is saved, including when it is dismissed with the
                // cancel button.
                item.Theme.saveItem(colorItem, defaultColor);
                var model = GetItemModel(colorItem);
                // Both the tapped view and its backing model are refreshed so the row shows the
                // new colour even after cell recycling.
                item.refresh();
                model.refresh();
            }
        }

    }
}
