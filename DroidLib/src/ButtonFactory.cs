/*
 * Builds the keyboard's function keys: equals, delete, enter, shift, space and number board. Each
 * is a themed button whose click or drag forwards to the shared CrossIMECoreHandler instance. The
 * equals key works through two drag gestures that evaluate the line before the cursor. Dragging
 * left replaces that line with the result, and dragging down appends an equals sign and the
 * result. Every getter builds a new button, so the caller places and owns the returned view.
 */
using Android.Content;
using FenroRa;
using FenroRa.theme.item;
using System;
using System.Text.RegularExpressions;
namespace DroidLib
{
    internal class ButtonFactory
    {
        public ButtonFactory()
        {
        }

        public SymbolButton getEqualButton(Context context)
        {
            // The theme comes from casting the context to IThemEnble_Droid, so the context must
            // implement it; otherwise the as-cast yields null and the getTheme call throws.
            return new SymbolButton("=", context)
            {
                Theme = (context as IThemEnble_Droid).getTheme(),
                BackgroundItem = ThemePictureItem.OPERATE_BUTTON_BACKGROUND,
                dragOutsideToLeft = (sender) =>
                {
                    // Zero-width spaces are removed from the last line after splitting. Only the text after the last
                    // newline is evaluated, so a multi-line field gives just the current line.
                    // Regex.Split always returns at least one element, so b[b.Length - 1] is valid
                    // even for empty text.
                    string[] b = Regex.Split(CrossIMECoreHandler.Instance.getTextBeforeCursor(), @"\n");
                    string oriStr = b[b.Length - 1].Replace("\x200b", "");
                    string result = CrossIMECoreHandler.Instance.calculate(oriStr);
                    // A null result from calculate counts as no answer; the line is then left in
                    // place and the fixed marker text is typed after it.
                    if (result != null)
                    {
                        // The deletion count is the length of the last line as it stands before the
                        // cursor, zero-width spaces included.
                        CrossIMECoreHandler.Instance.inputDelete(b[b.Length - 1].Length);
                        CrossIMECoreHandler.Instance.inputText(result);
                    }
                    else
                    {
                        CrossIMECoreHandler.Instance.inputText("=无解");
                    }
                }
                ,
                dragOutsideToDown = (sender) =>
                {
                    // Unlike the left drag, zero-width spaces are stripped before splitting and
                    // nothing is deleted. The expression stays, followed by the equals sign and
                    // the result, or by the marker text when calculate gives null. Example: a last
                    // line of 3*4 becomes 3*4=12 if calculate returns "12".
                    string[] b = Regex.Split(CrossIMECoreHandler.Instance.getTextBeforeCursor().Replace("\x200b", ""), @"\n");
                    string oriStr = b[b.Length - 1];
                    string result = CrossIMECoreHandler.Instance.calculate(new string(oriStr));
                    CrossIMECoreHandler.Instance.inputText("=" + (result ?? "无解"));
                }
            };
        }

        /// <summary>
        /// A click calls inputDelete with no count. Through the null-conditional call, the click
        /// does nothing when no handler instance exists.
        /// </summary>
        public OperateButton getDeleteButton(Context context)
        {
            return new OperateButton(context)
            {
                OperationSourceID = "删除键",
                IconItem = ThemePictureItem.DELETE_BUTTON,
                BackgroundItem = ThemePictureItem.DELETE_BUTTON_BACKGROUND,
                playSound = () => { SHBehavior.Instance.playSound(1155);  },
                clickInside = (sender) => CrossIMECoreHandler.Instance?.inputDelete(),
            };
        }

        public OperateButton getEnterButton(Context context)
        {
            return new OperateButton(context)
            {
                OperationSourceID = "回车键",
                IconItem = ThemePictureItem.ENTER_BUTTON,
                BackgroundItem = ThemePictureItem.ENTER_BUTTON_BACKGROUND,
                clickInside = (obj) => CrossIMECoreHandler.Instance?.inputEnter()
            };
        }
        /// <summary>
        /// This initializer assigns only an icon, a background and a sound, and no click or drag
        /// action.
        /// </summary>
        public SHButton getShiftButton(Context context)
        {
            return new SHButton(context)
            {
                IconItem = ThemePictureItem.SHIFT_BUTTON,
                BackgroundItem = ThemePictureItem.OPERATE_BUTTON_BACKGROUND,
                playSound = () => { SHBehavior.Instance.playSound(1156);  },
            };
        }

        /// <summary>
        /// Declared as SHButton but built as OperateButton, so callers see only the base type. A
        /// click types a space through the handler.
        /// </summary>
        public SHButton getSpaceButton(Context context)
        {
            return new OperateButton(context)
            {
                OperationSourceID = "空格键",
                IconItem = ThemePictureItem.SPACE_BUTTON,
                BackgroundItem = ThemePictureItem.SPACE_BUTTON_BACKGROUND,
                clickInside = (obj) => CrossIMECoreHandler.Instance?.inputSpace()
            };
        }
        /// <summary>
        /// A click asks the handler to open the number keyboard. It does nothing when there is no
        /// handler instance.
        /// </summary>
        public SHButton getNumberButton(Context context)
        {
            return new OperateButton(context)
            {

                OperationSourceID = "数字键盘键",
                IconItem = ThemePictureItem.NUMBER_BOARD_BUTTON,
                BackgroundItem = ThemePictureItem.OPEN_NUMBER_BOARD_BUTTON_BACKGROUND,
                clickInside = (obj) => CrossIMECoreHandler.Instance?.openNumberKeyBoard()
            };
        }
    }
}
