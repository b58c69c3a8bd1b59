/*
 * Holds one content category for the manage content page. ClassText, ImportText and the two
 * commands raise change notifications when set, so bound views follow them; the other properties
 * do not. CheckImportContentFunc is passed the item itself, so the same delegate works for any
 * copy made by Clone.
 */
using System;
using System.Windows.Input;
using Xamarin.Forms;

namespace CyroLix.Model
{
    /// <summary>
    /// One content category on the manage content page: the content factory Type, the typed
    /// class (or code) and content, and the check that turns them into a line to import.
    /// </summary>
    public class ContentManageItem : BindableObject
    {
        /// <summary>
        /// These plain properties raise no change notification, so a binding reads them once; set
        /// them before the item is bound.
        /// </summary>
        public string Text { get; set; }
        public string PlaceHolder { get; set; }
        public string PlaceHolderForContent { get; set; }
        public Type Type { get; set; }
        public Func<ContentManageItem, string> CheckImportContentFunc { get; set; }

        string classText;
        public string ClassText
        {
            get => classText;
            set { classText = value; OnPropertyChanged(); }
        }

        string importText;
        public string ImportText
        {
            get => importText;
            set { importText = value; OnPropertyChanged(); }
        }

        ICommand openManageCommand;
        public ICommand OpenManageCommand
        {
            get => openManageCommand;
            set { openManageCommand = value; OnPropertyChanged(); }
        }

        ICommand importCommand;
        public ICommand ImportCommand
        {
            get => importCommand;
            set { importCommand = value; OnPropertyChanged(); }
        }

        /// <summary>
        /// Returns a shallow copy typed as object: the Type, the check delegate and both commands
        /// are the same objects as this item's.
        /// </summary>
        public object Clone()
        {
            return new ContentManageItem
            {
                Text = Text,
                PlaceHolder = PlaceHolder,
                PlaceHolderForContent = PlaceHolderForContent,
                Type = Type,
                CheckImportContentFunc = CheckImportContentFunc,
                ClassText = ClassText,
                ImportText = ImportText,
                OpenManageCommand = OpenManageCommand,
                ImportCommand = ImportCommand
            };
        }
    }
}
