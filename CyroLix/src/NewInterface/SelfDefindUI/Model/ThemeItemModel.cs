/*
 * Bindable model that pairs one theme item with its theme and an enable flag, and holds the board
 * view that draws the item. Setting ThemeItem reads the item's flag from Theme into Enable. A
 * change to Enable writes the flag back to Theme and invalidates the board. Theme must therefore
 * be set before ThemeItem, or the lookup in OnPropertyChanged has no theme to read.
 */
using System;
using System.Runtime.CompilerServices;
using Xamarin.Forms;

namespace CyroLix.NewInterface.SelfDefindUI.Model
{
    public class ThemeItemModel : BindableObject
    {
        public static readonly BindableProperty ThemeItemProperty = BindableProperty.Create(nameof(ThemeItem), typeof(FenroRa.theme.item.ThemeItem), typeof(ThemeItemModel));

        public static readonly BindableProperty ThemeProperty = BindableProperty.Create(nameof(Theme), typeof(Theme_Form), typeof(ThemeItemModel));

        /// <summary>
        /// Defaults to true until a ThemeItem is assigned and its stored value is loaded.
        /// </summary>
        public static readonly BindableProperty EnableProperty = BindableProperty.Create(nameof(Enable), typeof(bool), typeof(ThemeItemModel), true);

        private BoardView board;

        public ThemeItemModel(BoardView board)
        {
            this.board = board;
        }

        public FenroRa.theme.item.ThemeItem ThemeItem
        {
            get
            {

                return (FenroRa.theme.item.ThemeItem)GetValue(ThemeItemProperty);
            }
            set
            {
                SetValue(ThemeItemProperty, value);
            }

        }

        public Theme_Form Theme
        {
            get
            {

                return (Theme_Form)GetValue(ThemeProperty);
            }
            set
            {
                SetValue(ThemeProperty, value);
            }

        }

        public bool Enable
        {
            get
            {
                return (bool)GetValue(EnableProperty);
            }
            set
            {
                SetValue(EnableProperty, value);
            }
        }

        /// <summary>
        /// Redraws the item on the board without touching the enable flag, after content such as a
        /// picture or file has been saved.
        /// </summary>
        public void refresh()
        {
            board.Invalidate(ThemeItem);
        }

        protected override void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            base.OnPropertyChanged(propertyName);
            if (propertyName.Equals(ThemeItemProperty.PropertyName))
            {
                // This assignment raises the Enable change in turn when the value differs. For
                // example, if the default is true and the theme says false, the flag becomes
                // false, is saved back, and the board is invalidated.
                Enable = Theme.getItemEnable(ThemeItem);
            }
            else if (propertyName.Equals(EnableProperty.PropertyName))
            {
                Theme.saveItemEnable(ThemeItem, Enable);
                board.Invalidate(ThemeItem);
            }
        }
    }
}
