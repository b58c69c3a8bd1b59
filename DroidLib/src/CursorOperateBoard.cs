/*
 * Shows a three-by-five grid of editing keys: arrow keys, Esc, select-all, cut, copy, paste, jump
 * to start or end, delete, enter and a return key. Every key sends its key code or editing command
 * through the Droid_IME_CoreHandler held by CrossIMECoreHandler.Instance. The "选择" key toggles a
 * held-down left Shift, tracked in isPressingShift. The four arrow keys leave that Shift in place,
 * so arrow moves are sent while Shift is down. Every other key, and removal of the board, first
 * calls releasShift, so Shift is not left held once the user does anything else.
 */
using Android.Content;

using Android.Widget;
using Android.Views;
using System.Threading.Tasks;
using static FenroRa.CrossIMECoreHandler;
using FenroRa;
using static Android.Views.ViewGroup.LayoutParams;
using static FenroRa.BaseCoreHandler;
using FenroRa.theme.item;

namespace DroidLib
{

    public class CursorOperateBoard : SHLayout, IOnViewBeRemoved
    {

        /// <summary>
        /// True from the moment ShiftLeft is sent down until it is sent up again. It is read by
        /// choiceButton's IsClickDownStation to draw the key pressed, and by releasShift to decide
        /// whether a key-up is owed.
        /// </summary>
        private bool isPressingShift = false;
        /// <summary>
        /// Kept as a field so releasShift can redraw it after it clears the Shift state outside the
        /// button's own click.
        /// </summary>
        private SHButton choiceButton;

        public CursorOperateBoard(Context context) : base(context)
        {
            SHButton escButton = getButton("Esc", (o) =>
            {
                Droid_IME_CoreHandler pch = CrossIMECoreHandler.Instance.PlatformCoreHandler as Droid_IME_CoreHandler;
                releasShift();
                pch.inputCode(Keycode.Escape);
            });
            // Arrow keys use the icon overload, which also sets repeatAction, and they never call
            // releasShift, so a held Shift stays down while the cursor moves.
            SHButton upButton = getButton(ThemePictureItem.UP_BUTTON, (o) =>
            {
                Droid_IME_CoreHandler pch = CrossIMECoreHandler.Instance.PlatformCoreHandler as Droid_IME_CoreHandler;
                pch.inputCode(Keycode.DpadUp);
            });
            SHButton clipButton = getButton("剪切板", (o) =>
            {
                Droid_IME_CoreHandler pch = CrossIMECoreHandler.Instance.PlatformCoreHandler as Droid_IME_CoreHandler;
                releasShift();
                pch.showClipBoard();
            });
            SHButton selectAllButton = getButton("全选", (o) =>
            {
                Droid_IME_CoreHandler pch = CrossIMECoreHandler.Instance.PlatformCoreHandler as Droid_IME_CoreHandler;
                releasShift();
                pch.selectAll();
            });

            SHButton cutButton = getButton("剪切", (o) =>
            {
                Droid_IME_CoreHandler pch = CrossIMECoreHandler.Instance.PlatformCoreHandler as Droid_IME_CoreHandler;
                releasShift();
                pch.cut();
            });

            SHButton forwardButton = getButton(ThemePictureItem.PREVIOUS_BUTTON, (o) =>
            {
                Droid_IME_CoreHandler pch = CrossIMECoreHandler.Instance.PlatformCoreHandler as Droid_IME_CoreHandler;
                pch.inputCode(Keycode.DpadLeft);
            });
            // Toggles Shift: a first tap sends ShiftLeft down, and a second tap sends it up. The
            // flag is flipped before each key event so it always matches the last event sent.
            choiceButton = getButton("选择", (o) =>
            {
                Droid_IME_CoreHandler pch = CrossIMECoreHandler.Instance.PlatformCoreHandler as Droid_IME_CoreHandler;
                if (isPressingShift)
                {
                    isPressingShift = false;
                    pch.pressUpKey(Keycode.ShiftLeft);
                }
                else
                {
                    isPressingShift = true;
                    pch.pressDownKey(Keycode.ShiftLeft);
                }
            });
            // The button draws its pressed look from this delegate, so it reflects isPressingShift
            // rather than the finger's state.
            choiceButton.IsClickDownStation = () => isPressingShift;
            SHButton backButton = getButton(ThemePictureItem.NEXT_BUTTON, (o) =>
            {
                Droid_IME_CoreHandler pch = CrossIMECoreHandler.Instance.PlatformCoreHandler as Droid_IME_CoreHandler;
                pch.inputCode(Keycode.DpadRight);
            });
            SHButton pasteButton = getButton("粘贴", (o) =>
            {
                Droid_IME_CoreHandler pch = CrossIMECoreHandler.Instance.PlatformCoreHandler as Droid_IME_CoreHandler;
                releasShift();
                pch.paste();
            });

            SHButton copyButton = getButton("复制", (o) =>
            {
                Droid_IME_CoreHandler pch = CrossIMECoreHandler.Instance.PlatformCoreHandler as Droid_IME_CoreHandler;
                releasShift();
                pch.copy();
            });
            SHButton gotoStartButton = getButton("至首", (o) =>
            {
                Droid_IME_CoreHandler pch = CrossIMECoreHandler.Instance.PlatformCoreHandler as Droid_IME_CoreHandler;
                releasShift();
                pch.cursorGotoStart();
            });
            SHButton downButton = getButton(ThemePictureItem.DOWN_BUTTON, (o) =>
            {
                Droid_IME_CoreHandler pch = CrossIMECoreHandler.Instance.PlatformCoreHandler as Droid_IME_CoreHandler;
                pch.inputCode(Keycode.DpadDown);
            });
            SHButton gotoEndButton = getButton("至尾", (o) =>
            {
                Droid_IME_CoreHandler pch = CrossIMECoreHandler.Instance.PlatformCoreHandler as Droid_IME_CoreHandler;
                releasShift();
                pch.cursorGotoEnd();
            });

            SHButton deleteButton = getButton("删除", (o) =>
            {
                Droid_IME_CoreHandler pch = CrossIMECoreHandler.Instance.PlatformCoreHandler as Droid_IME_CoreHandler;
                releasShift();
                pch.inputCode(Keycode.Del);
            });

            deleteButton.OperationSourceID = "删除键";

            SHButton enterButton = getButton("回车", (o) =>
            {
                Droid_IME_CoreHandler pch = CrossIMECoreHandler.Instance.PlatformCoreHandler as Droid_IME_CoreHandler;
                releasShift();
                pch.inputCode(Keycode.Enter);
            });
            // Leaves this board by showing CrossIMECoreHandler.Instance.CurrentBoard again, after
            // releasing any held Shift.
            SHButton returnButton = getButton("返回", (o) =>
            {
                releasShift();
                CrossIMECoreHandler.Instance.showBoard(CrossIMECoreHandler.Instance.CurrentBoard);
            });

            // Each inner array is one row, top to bottom, with five keys per row; changing the
            // order here moves keys on screen.
            ISHLayout[][] matrix = new ISHLayout[][] {
                new ISHLayout[] { escButton, upButton, returnButton, selectAllButton, cutButton},
                new ISHLayout[] { forwardButton, choiceButton, backButton, pasteButton, copyButton},
                new ISHLayout[]{gotoStartButton, downButton, gotoEndButton, deleteButton,enterButton } };

            addSHLayoutMatrixAverage(matrix);
        }

        /// <summary>
        /// Does nothing unless Shift is held, so it is safe to call twice. Otherwise it sends
        /// ShiftLeft up, clears the flag and invalidates choiceButton so its pressed look goes away
        /// at once.
        /// </summary>
        private void releasShift()
        {
            Droid_IME_CoreHandler pch = CrossIMECoreHandler.Instance.PlatformCoreHandler as Droid_IME_CoreHandler;
            if (isPressingShift)
            {
                isPressingShift = false;
                pch.pressUpKey(Keycode.ShiftLeft);
                (choiceButton).Invalidate();
            }
        }

        /// <summary>
        /// Removing the board while Shift is held would leave the key down in the target app, so
        /// the same release runs here.
        /// </summary>
        public override void OnBeRemoved()
        {
            releasShift();
        }

        /// <summary>
        /// Builds a text key. The text colour is fetched from the theme in a task started with
        /// Task.Factory.StartNew, so the button is returned before the colour is applied. Only the
        /// click action is set, so holding this key does not repeat.
        /// </summary>
        private SHButton getButton(string title, System.Action<SHButton> action)
        {
            SHButton temp = new SHButton(Context);
            Task.Factory.StartNew(async () =>
            {
                temp.SetTextColor(await temp.Theme.getThemeItem(ThemeColorItem.FOREGROUND_COLOR));

            });
           
            temp.Text = title;
            temp.clickInside = action;
            return temp;
        }
        /// <summary>
        /// Builds an icon key whose repeatAction is the same as its click action, so holding it
        /// fires the action again and again.
        /// </summary>
        private SHButton getButton(ThemePictureItem item, System.Action<SHButton> action)
        {
            return new SHButton(Context)
            {
                IconItem = item,
                clickInside = action,
                repeatAction = action
            };
        }

    }
}
