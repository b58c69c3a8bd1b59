/*
 * Adapts the generic theme implementation to Xamarin.Forms by supplying three converters: stored
 * bytes to an Image, a packed ARGB int to a Color, and a Color back to that int.
 */
using FenroRa;
using FenroRa.theme.item;
using System;
using System.IO;
using Xamarin.Forms;
namespace CyroLix
{
    public class Theme_Form : ThemeImp<Xamarin.Forms.Image, Xamarin.Forms.Color>
    {
        public Theme_Form(IThemePath theme) : base(theme)
        {
           
            this.ByteToImage = new Func<byte[], ThemePictureItem, ImageResult<Xamarin.Forms.Image>>((byte[] imageAsBytes, ThemePictureItem item) =>
            {
                // Missing bytes give null rather than an ImageResult with an empty image.
                if (imageAsBytes == null)
                {
                    return null;
                }
                ImageResult<Xamarin.Forms.Image> imageResult = new ImageResult<Xamarin.Forms.Image>();
                imageResult.Image = new Xamarin.Forms.Image();
                // The factory opens a new MemoryStream over the same array each time the source is
                // read.
                ImageSource imageSource = ImageSource.FromStream(() => new MemoryStream(imageAsBytes));
                imageResult.Image.Source = imageSource;
                return imageResult;
            });
            // Unpacks alpha, red, green and blue from the top byte down. For example, 0xFF336699
            // gives a=1, r=0.2, g=0.4 and b=0.6. Masking with 0xFF undoes the sign extension of >>
            // when alpha is 0x80 or more.
            this.IntToColor = new Func<int, Xamarin.Forms.Color>((int data) =>
            {
                float scale = 255f;
                float a = (((data >> 24) & 0xFF)) / scale;
                float r = (((data >> 16) & 0xFF)) / scale;
                float g = (((data >> 8) & 0xFF)) / scale;
                float b = (((data >> 0) & 0xFF)) / scale;
                Xamarin.Forms.Color color = new Xamarin.Forms.Color(r, g, b, a);
                return color;
            });
            // Inverse of IntToColor. Channels are truncated, not rounded, so 0.5 becomes 127. When
            // alpha is 255, the shift sets the sign bit and the result is negative, which
            // IntToColor reads back correctly.
            this.ColorToInt = new Func<Xamarin.Forms.Color, int>((Xamarin.Forms.Color color) =>
            {
                int R = (int)(color.R * 255);
                int G = (int)(color.G * 255);
                int B = (int)(color.B * 255);
                int A = (int)(color.A * 255);
                return (A << 24) | (R << 16) | (G << 8) | (B << 0);
            });
        }
    }
}
