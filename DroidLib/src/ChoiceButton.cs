/*
 * A text button for picking one class-tagged item: setting ContentWithClass shows its class name
 * followed by a space, and Index holds a position the caller assigns.
 */
using Android.Content;
using FenroRa;
using FenroRa.theme.item;
using System;

namespace DroidLib
{
    public class ChoiceButton : SHButton
    {
        public ChoiceButton(Context context) : base(context)
        {
            TextSize = SHTextSize.getTextSize();
            ForegroundColorItem = ThemeColorItem.CANDIDATE_WORD_COLOR;
        }

        public int Index { get; set; }

        private IContentWithClass contentWithClass;
        public IContentWithClass ContentWithClass
        {
            get
            {
                return contentWithClass;
            }

            set
            {
                // Setting null throws, because getClassName is called before the field is stored.
                Text = value.getClassName() + " ";
                contentWithClass = value;
            }
        }
    }
}
