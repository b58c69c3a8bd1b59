using System;
using Xamarin.Forms;

namespace CyroLix.Model
{
    /// <summary>
    /// One line of a content category: ticked for bulk actions, or edited in place. Changing the
    /// Word of a line that had one calls ChangeAction with the old word.
    /// </summary>
    public class CheckItem : BindableObject
    {
        public Action<CheckItem, string> ChangeAction;

        string word;
        public string Word
        {
            get => word;
            set
            {
                string oldValue = word;
                word = value;
                OnPropertyChanged();
                if (oldValue != null && oldValue != value)
                {
                    ChangeAction?.Invoke(this, oldValue);
                }
            }
        }

        bool check;
        public bool Check
        {
            get => check;
            set { check = value; OnPropertyChanged(); }
        }

        bool isEditing;
        public bool IsEditing
        {
            get => isEditing;
            set { isEditing = value; OnPropertyChanged(); }
        }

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
    }
}
