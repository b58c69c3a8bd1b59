/*
 * A container for Chinese input boards. While a key is pressed it draws a dashed overlay over
 * black keys, and it routes touches that land in a child's extended hit area. ChineseInputBoard
 * drives setShowBlackKey. Turning the overlay on applies at the next redraw, but turning it off
 * waits 700 ms and is dropped if a newer call arrived meanwhile. Draw paints the children first
 * and then has each ChineseInputBoard child draw its overlay relative to this board's global
 * rectangle. Touch interception and handling share the same extension-area test on Down.
 */
using Android.Graphics;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;
using FenroRa;
using FenroRa.base_interface;
using System;
using System.Threading.Tasks;

namespace DroidLib
{
    public class ChineseBoard : SHLayout
    {
        private static string TAG = "ChineseBoard";
        private bool isShowBlackKey;

        /// <summary>
        /// Sequence number of setShowBlackKey calls; a delayed hide only applies if it is still the
        /// latest call.
        /// </summary>
        private int blackKeyShowCount;
        /// <summary>
        /// 有黑键的键盘或键，点击后出现变化。
        /// 点击的键会保留实心
        /// 其余出现虚框
        /// 这是个异步操作，显示立即生效，取消显示延迟0.7秒
        /// </summary>
        /// <param name="value"></param>
		public async void setShowBlackKey(bool value)
        {
			// As an async void method it cannot be awaited by callers, so its exceptions are
			// caught and reported here.
			try
			{
                //仅在已授权且开启黑键显示时处理
                if (!(Authorizer.IsAuthorize() && AppSet.Instance.getBoolean("IS_SHOW_BLACK_KEY")))
                {
                    return;
                }
                //若关闭键盘时来，仍显示，立刻取消
                if (value == false && isShowBlackKey == true)
                {
                    this.PostInvalidate();
                    Log.Info(TAG, "value is false, but isShowBlackKey is true , invalidate and delay 50 ms to change isShowBlackKey.");
                }
                //值会记录，若新值到达会作废原始值的处理，因为点击快或台式鼠标点击会导致断断续续的误点。
				int count = ++blackKeyShowCount;
				// Example: a hide arrives as call 5, then a show arrives as call 6 within 700 ms.
				// After the delay 5 differs from 6, so the hide is skipped and the overlay stays.
				if (value == false)
				{
                    Log.Info(TAG, $"count = {count} and isShowBlackKey is false , delay invalidate long. ");
					await Task.Delay(700);
				//此时按下了其他键
				if (count != blackKeyShowCount)
					return;	
				}

                isShowBlackKey = value;
                Log.Info(TAG, $"count = {count} and now invalidate.");
                // The view may have been disposed during the 700 ms wait, so the redraw is only
                // posted when it is still alive.
                if (!IsDisposed)
                {
                    this.PostInvalidate();
                }
                Log.Info(TAG, $"this.IsDisposed  = {IsDisposed}");
			}
			catch(Exception e)
			{
                ErrorReporter.Report(e);
			}
		}

        public ChineseBoard(Context context) : base(context)
        {
            // Clearing the will-not-draw flag makes the framework run this layout's Draw, where
            // the overlay is painted.
            this.SetWillNotDraw(false);
        }
        public ChineseBoard(IntPtr intPtr,JniHandleOwnership jni) : base(intPtr,jni)
        {
            this.SetWillNotDraw(false);
        }
        /// <summary>
        /// ChineseBoard需要重写以处理对符长按碰撞区域的操作
        /// </summary>
        /// <param name="ev"></param>
        /// <returns></returns>
        public override bool OnInterceptTouchEvent(Android.Views.MotionEvent ev)
        {
			// On Down, the whole gesture is claimed for this board when the touch falls in the
			// enabled extension area of a child, so that child never receives it. RawX and RawY
			// are screen coordinates. On an error, the default interception applies.
			try
			{
                if (ev.Action ==  MotionEventActions.Down)
                {
                    for (int i = 0, count = this.ChildCount; i < count; i++)
                    {
                        if (GetChildAt(i) is ITouchEventExtensionable)
                        {
                            ITouchEventExtensionable button = (ITouchEventExtensionable)GetChildAt(i);
                            if (button.IsExtenHitRect && button.isPointInExtension(ev.RawX, ev.RawY))
                            {
                                return true;
                            }
                        }
                    }
                }
			}
			catch(Exception e)
			{
				ErrorReporter.Report(e);
			}

            return base.OnInterceptTouchEvent(ev);
        }
        /// <summary>
        /// Receives the intercepted Down, runs the matching child's extension action and consumes
        /// the event. Children are checked in index order and the first hit wins.
        /// </summary>
        public override bool OnTouchEvent(MotionEvent e)
        {
            if (e.Action == MotionEventActions.Down)
            {
                for (int i = 0, count = this.ChildCount; i < count; i++)
                {
                    if (this.GetChildAt(i) is ITouchEventExtensionable)
                    {
                        ITouchEventExtensionable button = (ITouchEventExtensionable)GetChildAt(i);
                        if (button.IsExtenHitRect && button.isPointInExtension(e.RawX, e.RawY))
                        {
                            button.actionInExtension();
                            return true;
                        }
                    }
                }
            }
            return base.OnTouchEvent(e);
        }

        public override void Draw(Canvas canvas)
        {
            // The overlay is drawn after base.Draw so it sits on top of the children.
            base.Draw(canvas);
            try
            {
                if (isShowBlackKey)
                {
                    drawBlackKey(canvas);
                }
            }
            catch(Exception e)
            {
                ErrorReporter.Report(e);
            }
        }

        private void drawBlackKey(Canvas canvas)
        {
            try
			{
                // This board's global visible rectangle is passed down so each input board can
                // turn its buttons' global positions into this canvas's coordinates.
                var thisRect = new Android.Graphics.Rect();
                GetGlobalVisibleRect(thisRect);
                for (int i = 0; i < this.ChildCount; i++)
                {
                    var child = GetChildAt(i);
                    if (child is ChineseInputBoard)
                    {
                        (child as ChineseInputBoard).drawBlackKey(canvas, thisRect);
                    }
                }
            }
			catch(Exception e)
			{
                ErrorReporter.Report(e);
			}
        }
    }
}
