/*
 * Defines a view with no drawing logic of its own. It holds a two-way bindable Theme, a Clicked
 * handler and a callback that supplies bitmap bytes. Invalidate stores a ThemeItem and bumps a
 * read-only bindable counter, so observers of InvalidateThemeCount can react to each call.
 */
using FenroRa;
using FenroRa.base_interface;
using FenroRa.theme.item;
using System;
using System.IO;
using Xamarin.Forms;

namespace CyroLix
{
    public class BoardView : View
    {
        public static readonly BindableProperty ThemeProperty = BindableProperty.Create(propertyName: nameof(Theme),
                                                      returnType: typeof(IThemePath),
                                                      declaringType: typeof(BoardView),
                                                      defaultBindingMode: BindingMode.TwoWay);
        public IThemePath Theme
        {
            get { return (IThemePath)GetValue(ThemeProperty); }
            set { SetValue(ThemeProperty, value); }
        }
        /// <summary>
        /// Created with a key so only this class can set the counter; outside code can read or
        /// observe it.
        /// </summary>
        private static readonly BindablePropertyKey InvalidateThemeCountPropertyKey = BindableProperty.CreateReadOnly(nameof(InvalidateThemeCount), typeof(int), typeof(BoardView), default(int));
        public static readonly BindableProperty InvalidateThemeCountProperty = InvalidateThemeCountPropertyKey.BindableProperty;
        public int InvalidateThemeCount
        {
            get { return (int)GetValue(InvalidateThemeCountProperty); }
            private set { SetValue(InvalidateThemeCountPropertyKey, value); }
        }
        private int count = 0;
        public void Invalidate(ThemeItem item)
        {
            ThemeItem = item;
            // Pre-increment makes the first call produce 1, distinct from the default 0, and each
            // later call a new value, so a property change is raised every time. ThemeItem is
            // assigned first so handlers see the new item.
            InvalidateThemeCount = ++count;
        }
        public ThemeItem ThemeItem { get; set; }

        public EventHandler Clicked;

        public BoardView()
        {
        }
        public Func<byte[]> BitmapDataFunc { get; set; }
        /// <summary>
        /// Returns an empty array when no callback is set or the callback returns null.
        /// </summary>
        public byte[] getBitmapData() => BitmapDataFunc?.Invoke() ?? new byte[0];
    }
}
