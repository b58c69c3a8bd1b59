/*
 * Shows the theme-set items through the shared BaseListView binding.
 */
using System;
using CyroLix.NewInterface.SelfDefindUI.Model;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CyroLix.NewInterface.SelfDefindUI
{
    public partial class ThemeSetListView : BaseListView
    {
        public ThemeSetListView()
        {
            InitializeComponent();
            this.itemsListView.BindingContext = this;
        }

        protected override FenroRa.theme.item.ThemeItem[] GetITEMS()
        {
            return FenroRa.theme.item.ThemeSetItem.ITEMS;
        }

        /// <summary>
        /// Left empty, so clicking a theme-set item saves nothing and refreshes nothing.
        /// </summary>
        private void Handle_ClickMeEvent(object sender, EventArgs e)
        {
        }
    }
}
