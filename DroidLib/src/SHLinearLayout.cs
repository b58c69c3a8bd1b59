/*
 * A LinearLayout subclass that records when it has been disposed and disposes itself when notified
 * of removal, plus static helpers that build weighted child layout parameters with all margins
 * cleared.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using System;
using FenroRa;

namespace DroidLib
{
    public class SHLinearLayout : LinearLayout, IOnViewBeRemoved
    {
        public bool IsDisposed { get; private set; } = false;
        protected override void Dispose(bool disposing)
        {
            // IsDisposed is set only after the base disposal returns, so it stays false if
            // base.Dispose throws.
            base.Dispose(disposing);
            IsDisposed = true;
        }
        /// <summary>
        /// The parameterless Dispose runs through the Dispose(bool) override above, so IsDisposed
        /// becomes true.
        /// </summary>
        public void OnBeRemoved() => base.Dispose();    //删除
        public SHLinearLayout(Context context) : base(context) => init(context);
        private async void init(Context context)
        {
        }
        protected SHLinearLayout(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public SHLinearLayout(Context context, IAttributeSet attrs) : base(context, attrs) { }
        public SHLinearLayout(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr) { }
        public SHLinearLayout(Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base(context, attrs, defStyleAttr, defStyleRes) { }

        public static LayoutParams getHeightLayoutParam(float weight)
        {
            LayoutParams layoutParams = new LayoutParams(LayoutParams.MatchParent, LayoutParams.WrapContent, weight);
            // Zero height lets weight alone divide a vertical parent's space; weights 1 and 2 give
            // one third and two thirds.
            layoutParams.Height = 0;
            layoutParams.SetMargins(0, 0, 0, 0);
            return layoutParams;
        }
        public static LayoutParams getWidthLayoutParam(float weight)
        {
            LayoutParams layoutParams = new LayoutParams(LayoutParams.WrapContent, LayoutParams.MatchParent, weight);
            // Same idea across width, for a horizontal parent.
            layoutParams.Width = 0;
            layoutParams.SetMargins(0, 0, 0, 0);
            return layoutParams;
        }
    }
}
