using System;
using Android.Content;
using Android.Views;
using FenroRa;

namespace DroidLib
{
    /// <summary>
    /// A bar whose first child takes what the others leave; each other child is a square as high
    /// as the bar, lined up at its right end.
    /// </summary>
    public class SHFirstBiggstLayout : ViewGroup, IOnViewBeRemoved
    {
        public SHFirstBiggstLayout(Context context) : base(context)
        {
        }

        public Theme_Droid Theme => ((IThemEnble_Droid)Context).getTheme();

        protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
        {
            SetMeasuredDimension(GetDefaultSize(0, widthMeasureSpec), GetDefaultSize(0, heightMeasureSpec));
        }

        protected override void OnLayout(bool changed, int l, int t, int r, int b)
        {
            int w = r - l, h = b - t;
            int first = Math.Max(0, w - h * Math.Max(0, ChildCount - 1));
            for (int i = 0; i < ChildCount; i++)
            {
                var child = GetChildAt(i);
                int left = i == 0 ? 0 : first + (i - 1) * h, right = i == 0 ? first : left + h;
                child.Measure(MeasureSpec.MakeMeasureSpec(right - left, MeasureSpecMode.Exactly), MeasureSpec.MakeMeasureSpec(h, MeasureSpecMode.Exactly));
                child.Layout(left, 0, right, h);
            }
        }

        public virtual void OnBeRemoved()
        {
            Dispose();
        }
    }
}
