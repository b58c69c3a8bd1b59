/*
 * Shows a content view as a separate floating window added directly to the window manager, at
 * screen coordinates taken from a parent view. The context and window manager come from the
 * content view in the constructor, so with a null content view both stay unset and both show
 * methods return early. The two-argument show builds its layout params once, keeps them across
 * show and dismiss, and corrects the vertical position after a 10 ms delay. The three-argument
 * show builds fresh params on every call. mIsShowing stops a second add while shown and limits
 * dismiss to a shown window.
 */
using System;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using FenroRa;

namespace DroidLib
{
    public class MyPopupWindow
    {
        View contentView;
        Android.Content.Context context;
        /// <summary>
        /// Taken from the content view's context; null when the content view was null.
        /// </summary>
        IWindowManager windowManager;//窗口管理类

        int width;//弹窗宽度
        int height;//弹窗高度

        /// <summary>
        /// Set before AddView and cleared only by dismiss; while true, both show overloads return
        /// without adding again.
        /// </summary>
        private bool mIsShowing;
        //参数集
        WindowManagerLayoutParams layoutParams;

        public int getWidth()
        {
            return width;
        }
        public int getHeight()
        {
            return height;
        }

        public MyPopupWindow(Android.Views.View contentView, int width, int height)
        {
            if (contentView != null)
            {
                context = contentView.Context;
                windowManager = context.GetSystemService("window").JavaCast<IWindowManager>();
            }
            this.contentView = contentView;
            this.width = width;
            this.height = height;
        }

        public Android.Views.View getContentView()
        {
            return contentView;
        }

        public bool isShowing()
        {
            return mIsShowing;
        }

        /// <summary>
        /// 展示弹窗在位置
        /// <para> </para>
        /// parent:弹窗父控件在位置
        /// </summary>

        public void showAtLocation(View parent, int yoff)
        {
            try
            {


                if (isShowing())
                {
                    return;
                }
                if (contentView == null)
                {
                    return;
                }
                mIsShowing = true;

                if (layoutParams == null)
                {
                    // Kept invisible until the delayed callback below makes it visible.
                    contentView.Visibility = ViewStates.Invisible;
                    layoutParams = createPopupLayout(parent.WindowToken);

                    // 获取parent在窗口中的位置
                    int[] location = new int[2];
                    parent.GetLocationOnScreen(location);
                    layoutParams.X = location[0];
                    // Example: parent at screen y 600, yoff 40, status bar 72 gives Y = 568; the
                    // delayed check corrects any remaining difference.
                    layoutParams.Y = location[1] + yoff - getStatusBarHeight();


                }





                windowManager.AddView(contentView, layoutParams);
                // After 10 ms on the main handler, the actual screen y of the content is compared
                // with parent y + yoff, and Y shifts by the difference; expected 640 with actual
                // 712 gives Y += -72.
                MainHandler.Instance.Post(async () =>
                {
                    await System.Threading.Tasks.Task.Delay(10);
                    // A dismiss within the 10 ms leaves the view hidden and unadjusted.
                    if (!isShowing())
                    {
                        return;
                    }
                    contentView.Visibility = ViewStates.Visible;

                    //测试
                    int[] location1 = new int[2];
                    contentView.GetLocationOnScreen(location1);
                    int[] location2 = new int[2];
                    parent.GetLocationOnScreen(location2);
                    Log.Info("PopupWindow", String.Format("contentView.x = {0} ,contentView.y ={1}", location1[0], location1[1]));
                    if (location1[1] != location2[1] + yoff)
                    {
                        layoutParams.Y += (location2[1] + yoff - location1[1]);
                        windowManager.UpdateViewLayout(contentView, layoutParams);
                        Log.Info("PopupWindow", "update y= " + layoutParams.Y);
                    }


                });
            }
            catch (Exception ex)
            {
                FenroRa.ErrorReporter.Report(ex);
            }
        }

        /// <summary>
        /// Looks up the platform dimen by name and returns -1 when it is missing, which makes the
        /// two-argument show add 1 px to Y instead of subtracting.
        /// </summary>
        public int getStatusBarHeight()
        {
            int result = -1;
            int resourceId = context.Resources.GetIdentifier("status_bar_height", "dimen", "android");
            if (resourceId > 0)
            {
                result = context.Resources.GetDimensionPixelSize(resourceId);
            }
            return result;
        }
        /// <summary>
        /// 展示弹窗在位置
        /// <para> ｜</para>
        /// x:水平偏移量，y：垂直偏移量
        /// </summary>
        /// <param name="parent"></param>
        public void showAtLocation(View parent, int xoff, int yoff)
        {
            try
            {
                if (isShowing())
                {
                    return;
                }
                if (contentView == null)
                {
                    return;
                }
                mIsShowing = true;
                // New params on every call; the position is the parent's screen location plus both
                // offsets, with no status-bar subtraction and no later correction.
                WindowManagerLayoutParams lp = createPopupLayout(parent.WindowToken);
                //考虑到需求说水平方向为了方便对齐输入框 传入一个偏移值
                // 把PopupWindow在parent上面显示,创建新的窗口不需要相对父窗口的位置,直接采用屏幕坐标,而且采用的是左上角.

                int[] location = new int[2];
                parent.GetLocationOnScreen(location);
                lp.X = location[0] + xoff;
                lp.Y = location[1] + yoff;

                windowManager.AddView(contentView, lp);
            }
            catch (Exception ex)
            {
                FenroRa.ErrorReporter.Report(ex);
            }
        }

        /// <summary>
        /// 创建弹窗布局
        /// </summary>
        /// <param name="token"></param>
        /// <returns></returns>
        private WindowManagerLayoutParams createPopupLayout(IBinder token)
        {
            WindowManagerLayoutParams windowManagerLayoutParams = new WindowManagerLayoutParams();
            // Start|Top makes X and Y offsets from the screen's top-left corner.
            windowManagerLayoutParams.Gravity = GravityFlags.Start | GravityFlags.Top;
            windowManagerLayoutParams.Width = width;
            windowManagerLayoutParams.Height = height;
            windowManagerLayoutParams.Format = Format.Translucent;
            windowManagerLayoutParams.Flags = computeFlags(windowManagerLayoutParams.Flags);
            // ApplicationOverlay from API 26, ApplicationPanel below it; the parent's window token
            // is set on both.
            if ((int)global::Android.OS.Build.VERSION.SdkInt >= 26)
            {
                windowManagerLayoutParams.Type = WindowManagerTypes.ApplicationOverlay;
            }
            else
            {
                windowManagerLayoutParams.Type = WindowManagerTypes.ApplicationPanel;
            }
            windowManagerLayoutParams.Token = token;
            windowManagerLayoutParams.SoftInputMode = SoftInput.StateUnchanged;
            windowManagerLayoutParams.Title = "PopupWindow:" + this.GetHashCode();

            return windowManagerLayoutParams;
        }

        /// <summary>
        /// 计算窗口标志
        /// </summary>
        /// <param name="curFlags"></param>
        /// <returns></returns>
        private WindowManagerFlags computeFlags(WindowManagerFlags curFlags)
        {
            // Clears seven focus and touch flags, then sets NotFocusable so keyboard focus stays
            // with the underlying window, NotTouchModal so touches outside this window pass to
            // windows behind it, and LayoutInScreen.
            curFlags &= ~(WindowManagerFlags.IgnoreCheekPresses |
                    WindowManagerFlags.NotFocusable |
                    WindowManagerFlags.NotTouchable |
                    WindowManagerFlags.WatchOutsideTouch |
                    WindowManagerFlags.LayoutNoLimits |
                    WindowManagerFlags.AltFocusableIm |
                   WindowManagerFlags.SplitTouch);

            curFlags |= WindowManagerFlags.NotFocusable;//不可获得焦点
            curFlags |= WindowManagerFlags.NotTouchModal;
            curFlags |= WindowManagerFlags.LayoutInScreen;

            return curFlags;
        }


        public void dismiss()
        {
            if (isShowing())
            {
                // Cleared before removal so a pending delayed callback sees the window as not
                // showing; the cached layout params are kept for the next show.
                mIsShowing = false;
                try
                {
                    windowManager.RemoveViewImmediate(contentView);
                }
                catch (Exception ex)
                {
                    FenroRa.ErrorReporter.Report(ex);
                }
            }
        }


    }
}
