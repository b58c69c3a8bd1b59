/*
 * A key board that turns touches sliding across its buttons into Chinese input and tells its
 * ChineseBoard parent when to show the black-key overlay. Each newly touched key with key info is
 * sent to the handler. The overlay is requested on the first touch, on reaching a black key, and
 * on leaving a black key for a normal one. It is cancelled when the touch ends or is cancelled,
 * which also ends the input. drawBlackKey has every ChineseInputButton paint its overlay, with the
 * last touched black key filled in the clicked colour.
 */
using Android.Graphics;
using Android.Content;
using System;
using FenroRa;
using Android.Util;
using Android.Runtime;
using Android.Views;

namespace DroidLib
{
    public class ChineseInputBoard : SHBoard
    {
        public ChineseInputBoard(Context context) : base(context)
        {
        }
        public ChineseInputBoard(IntPtr intPtr, JniHandleOwnership jni) : base(intPtr, jni)
        {
        }

        /// <summary>
        /// If the parent is not a ChineseBoard, the null-conditional call skips the overlay update.
        /// </summary>
        internal override void whenTouchFirstNewButton(View subview, MotionEvent ev)
        {
            (Parent as ChineseBoard)?.setShowBlackKey(true);
        }
        /// <summary>
        /// LastButton is used as the key being left: moving from a black key onto a normal one
        /// requests the overlay again.
        /// </summary>
        internal override void beforeTouchNewButton(View newButton, MotionEvent ev)
        {
            base.beforeTouchNewButton(newButton, ev);
            if (newButton is IHasKeyInfo)
            {
                IHasKeyInfo builder = (IHasKeyInfo)newButton;
                CrossIMECoreHandler.Instance?.input(builder);
                bool isNewButtomIsBlack = builder.getIKeyInfo().isBlackKey();
                bool isOriButtomIsBlack = (LastButton as IHasKeyInfo)?.getIKeyInfo().isBlackKey() ?? false;
                if (!isNewButtomIsBlack && isOriButtomIsBlack)
                {
                    (Parent as ChineseBoard)?.setShowBlackKey(true);
                }
            }
        }

        protected override void afterTouchNewButton(View newButton, MotionEvent ev)
        {
            base.afterTouchNewButton(newButton, ev);
            if (newButton is IHasKeyInfo && (newButton as IHasKeyInfo).getIKeyInfo().isBlackKey())
            {
                (Parent as ChineseBoard)?.setShowBlackKey(true);
            }
        }
        /// <summary>
        /// Input ends before the hide is requested, and the parent applies the hide after its
        /// delay.
        /// </summary>
        internal override void whenTouchEndOrCancelled(MotionEvent ev)
        {
            base.whenTouchEndOrCancelled(ev);
            CrossIMECoreHandler.Instance?.endChineseInput();
            (Parent as ChineseBoard)?.setShowBlackKey(false);
        }
        public void drawBlackKey(Android.Graphics.Canvas canvas, Android.Graphics.Rect thisRect)
        {
            var board = this;
            for (int i = 0; i < board.ChildCount; i++)
            {
                var subview = board.GetChildAt(i);
                if (subview is ChineseInputButton)
                {
                    var button = subview as ChineseInputButton;
                    // Only the last touched button, and only when it is a black key, gets the
                    // clicked fill.
                    var isDark = button == LastButton && button.getIKeyInfo().isBlackKey();
                    button.drawBlackKeyAccord(canvas, thisRect, isDark);
                }
            }
        }
    }
}
