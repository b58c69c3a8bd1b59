/*
 * Theme storage generic over an image type T and a color type E. Picture, color and file items are
 * read asynchronously and saved from streams or colors, and each item has an enable flag that can
 * be read and saved.
 */
using FenroRa.theme.item;
using System;
using System.Threading.Tasks;

namespace FenroRa
{
    public interface ITheme<T,E>
    {
        /// <summary>
        /// These conversion delegates, between E and int and between bytes and T, are settable, so
        /// callers can plug in conversions for their own T and E.
        /// </summary>
        Func<E, int> ColorToInt { get; set; }
        Func<int, E> IntToColor { get; set; }
        Func<byte[], ThemePictureItem, ImageResult<T>> ByteToImage { get; set; }
        Func<T,byte[]> ImageToByte { get; set; }

        Task<T> getThemeItem(ThemePictureItem item);

        Task<E> getThemeItem(ThemeColorItem item);

        Task<string> getThemeItem(ThemeFileItem item);

        Task compassAllPictureItem();

        void saveItem(ThemePictureItem item,System.IO.Stream data);

        void saveItem(ThemeColorItem item, E data);

        void saveItem(ThemeFileItem item, System.IO.Stream data);

        bool getItemEnable(ThemeItem item);
        void saveItemEnable(ThemeItem item, bool enable);
    }
}
