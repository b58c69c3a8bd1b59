/*
 * Holds one file row for a bound list view: the file name, a checked flag and an enable flag, plus
 * image file names the view can bind to. The setters of IsCheck and IsCheckEnable also set the
 * matching image property, so the icons change along with the flags. ImageName picks an icon from
 * the file name's extension.
 */
using System;
using Xamarin.Forms;

namespace CyroLix.Model
{
    public class FileItem : BindableObject
    {
        public FileItem()
        {
        }

        /// <summary>
        /// Defaults to false, which matches the unchecked image that CheckImageName starts with.
        /// </summary>
        public static readonly BindableProperty IsCheckProperty = BindableProperty.Create(
            nameof(IsCheck),
            typeof(bool),
            typeof(FileItem),
            false);
        public bool IsCheck
        {
            set
            {
                SetValue(IsCheckProperty, value);
                // The checkbox icon follows the flag only when IsCheck is set through this setter;
                // calling SetValue on IsCheckProperty directly leaves CheckImageName unchanged.
                CheckImageName = value ? "checked_checkbox.png" : "unchecked_checkbox.png";
            }
            get => (bool)GetValue(IsCheckProperty);
        }
        public static readonly BindableProperty IsCheckEnableProperty = BindableProperty.Create(
            nameof(IsCheckEnable),
            typeof(bool),
            typeof(FileItem),
            false);
        public bool IsCheckEnable
        {
            set
            {
                SetValue(IsCheckEnableProperty, value);
                // Turning the flag on swaps the right-side icon from forward to edit; the false
                // default matches RightImageName's forward.png default.
                RightImageName = value ? "edit.png" : "forward.png";
            }
            get => (bool)GetValue(IsCheckEnableProperty);
        }
        public static readonly BindableProperty CheckImageNameProperty = BindableProperty.Create(
            nameof(CheckImageName),
            typeof(string),
            typeof(FileItem),
            "unchecked_checkbox.png");
        public string CheckImageName
        {
            set => SetValue(CheckImageNameProperty, value);
            get => (string)GetValue(CheckImageNameProperty);
        }
        /// <summary>
        /// Worked out from Text's suffix on each read, with case-sensitive checks in this order.
        /// For example, "a.ybj" gives bj.png, while "a.DB" or an empty Text falls through to
        /// trail.png. Changing Text raises no change notice for this property.
        /// </summary>
        public string ImageName
        {
            get
            {
                if (Text.EndsWith(".db"))
                    return "database.png";
                else if (Text.EndsWith(".bj")|| Text.EndsWith(".ybj"))
                    return "bj.png";
                else if (Text.EndsWith(".th") || Text.EndsWith(".bin"))
                    return "theme.png";
                else if (Text.EndsWith(".shpz"))
                    return "setlist.png";
                else
                    return "trail.png";
            }
        }
        /// <summary>
        /// The empty default means ImageName's suffix checks never see a null on a new item.
        /// </summary>
        public static readonly BindableProperty TextProperty = BindableProperty.Create(
            nameof(Text),
            typeof(string),
            typeof(FileItem),
            "");
        public string Text
        {
            set => SetValue(TextProperty, value);
            get => (string)GetValue(TextProperty);
        }

        public static readonly BindableProperty RightImageNameProperty = BindableProperty.Create(
            nameof(RightImageName),
            typeof(string),
            typeof(FileItem),
            "forward.png");
        public string RightImageName
        {
            set => SetValue(RightImageNameProperty, value);
            get => (string)GetValue(RightImageNameProperty);
        }

    }
}
