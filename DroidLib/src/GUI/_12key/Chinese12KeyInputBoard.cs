/*
 * Handles touch gestures on the 12-key Chinese input board. Sliding onto a key inputs it in its
 * centre direction. A swipe that starts on a key and then leaves it, or ends on it, is checked
 * against the ALLOW threshold and may re-input that key with a left or right direction.
 * firstButton and the start position x0/y0 link the first touch to these later checks and are
 * cleared once used. The parent's black keys are shown at the first touch and when moving from a
 * black key to another key, and hidden when the touch ends.
 */
using Android.Content;
using Android.Views;
using FenroRa;
using FenroRa._12key;

namespace DroidLib.GUI._12key
{
    public class Chinese12KeyInputBoard : ChineseInputBoard
    {
        private SHButton firstButton;
        private float x0;
        private float y0;
        /// <summary>
        /// Distance threshold passed to triggerDirectionAction.
        /// </summary>
        private readonly int ALLOW = 35;

        public Chinese12KeyInputBoard(Context context) : base(context)
        {

        }
        public Chinese12KeyInputBoard(System.IntPtr intPtr, Android.Runtime.JniHandleOwnership jni) : base(intPtr, jni)
        {
        }

        /// <summary>
        /// Called for the first key under a new touch. It records the key and the touch position in
        /// board coordinates.
        /// </summary>
        internal override void whenTouchFirstNewButton(View subview, MotionEvent ev)
        {
            firstButton = (SHButton)subview;
            x0 = ev.GetX();
            y0 = ev.GetY();
            (Parent as ChineseBoard)?.setShowBlackKey(true);
        }

        /// <summary>
        /// Fires only when leaving the key the touch started on, using the outer directions.
        /// Clearing firstButton keeps the end-of-touch check from firing for it again.
        /// </summary>
        internal override void whenTouchLeaveLastButton(View lastButton, MotionEvent ev)
        {
            if (firstButton != null && firstButton == lastButton)
            {
                // Positions are offset by the button's GetX/GetY. Only the left and right handlers
                // are given; the other two are null.
                firstButton.triggerDirectionAction(x0 - firstButton.GetX(), y0 - firstButton.GetY(), (float)(ev.GetX() - firstButton.GetX()), ev.GetY() - firstButton.GetY(), ALLOW, null, leftDirectionActionWhenTouchNewButton, rightDirectionActionWhenTouchNewButton, null);
                firstButton = null;
            }
        }

        internal override void whenTouchLeaveBoard(MotionEvent ev)
        {
            // Sends a null key to the IME core when the finger leaves the board.
            CrossIMECoreHandler.Instance?.input((IHasKeyInfo)null);
        }

        internal override void beforeTouchNewButton(View newButton, MotionEvent ev)
        {
            input(newButton, DirectionFor12Key.Center);
            if (newButton is IHasKeyInfo)
            {
                // Black keys are re-shown only when moving from a black key to a non-black one.
                bool newButtonIsNotBlackKey = !(newButton as IHasKeyInfo).getIKeyInfo().isBlackKey();
                bool lastButtonIsBlackKey = (LastButton as IHasKeyInfo)?.getIKeyInfo().isBlackKey() ?? false;
                if (newButtonIsNotBlackKey && lastButtonIsBlackKey)
                {
                    (Parent as ChineseBoard)?.setShowBlackKey(true);
                }
            }
        }

        /// <summary>
        /// Writes the direction onto the key info before input. Non-centre directions are ignored
        /// for keys without left and right variants.
        /// </summary>
        private void input(View newButton, DirectionFor12Key direction)
        {
            var info = newButton as IHasKeyInfo;
            var info12 = info.getIKeyInfo() as KeyInfoImpFor12Key;
            if (direction != DirectionFor12Key.Center && !info12.hasLeftAndRight())
            {
                return;
            }

            info12.Direction = direction;
            CrossIMECoreHandler.Instance?.input(info);
        }

        internal override void whenTouchEndOrCancelled(MotionEvent ev)
        {
            try
            {
                // Lifting on the starting key uses the inner Lefty/Righty directions, unlike the
                // leave handler. Afterwards input is ended and black keys hidden; any exception is
                // reported rather than thrown.
                if (firstButton != null && firstButton == LastButton)
                {
                    firstButton.triggerDirectionAction(x0 - firstButton.GetX(), y0 - firstButton.GetY(), ev.GetX() - firstButton.GetX(), ev.GetY() - firstButton.GetY(), ALLOW, null, leftDirectionActionWhenTouchEnd, rightDirectionActionWhenTouchEnd, null);

                }
                firstButton = null;
                CrossIMECoreHandler.Instance?.endChineseInput();
                (Parent as ChineseBoard)?.setShowBlackKey(false);
            }
            catch (System.Exception e)
            {
                ErrorReporter.Report(e);
            }

        }



        private void leftDirectionActionWhenTouchEnd(SHButton button)
        {
            input(button, DirectionFor12Key.Lefty);
        }

        private void rightDirectionActionWhenTouchEnd(SHButton button)
        {
            input(button, DirectionFor12Key.Righty);
        }

        private void leftDirectionActionWhenTouchNewButton(SHButton button)
        {
            input(button, DirectionFor12Key.LeftOfLefty);
        }

        private void rightDirectionActionWhenTouchNewButton(SHButton button)
        {
            input(button, DirectionFor12Key.RightOfRighty);
        }


    }
}
