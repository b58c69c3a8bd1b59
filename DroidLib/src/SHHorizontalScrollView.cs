/*
 * A horizontal scroll view that joins the fractional layout: its parent places it by its
 * SHParament, and it sizes its single child to power times its own width, so the extra part can be
 * scrolled into view.
 */
using Android.Content;
using Android.Widget;
using FenroRa;

namespace DroidLib
{
    /// <summary>
    /// A sideways scrolling strip placed by its fractional rectangle; its content is power times
    /// as wide as the strip and as high.
    /// </summary>
    public class SHHorizontalScrollView : HorizontalScrollView, ISHLayout, IOnViewBeRemoved
    {
        private SHParament parament = new SHParament(0, 0, 1, 1);
        private double power = 1;

        public SHHorizontalScrollView(Context context) : base(context)
        {
        }

        public void setPower(double power)
        {
            this.power = power;
            RequestLayout();
        }

        protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
        {
            SetMeasuredDimension(GetDefaultSize(0, widthMeasureSpec), GetDefaultSize(0, heightMeasureSpec));
            // Only the first child is measured, since a HorizontalScrollView hosts one; e.g. a 300
            // px wide strip with power 2.5 gives a 750 px wide child as high as the strip.
            GetChildAt(0)?.Measure(MeasureSpec.MakeMeasureSpec((int)(MeasuredWidth * power), Android.Views.MeasureSpecMode.Exactly),
                MeasureSpec.MakeMeasureSpec(MeasuredHeight, Android.Views.MeasureSpecMode.Exactly));
        }

        public SHLayoutType LayoutType { get; set; }

        public ref readonly SHParament GetLayoutParament() => ref parament;

        public void SetLayoutParament(float left, float top, float W, float H) => parament = new SHParament(left, top, W, H);

        public virtual void OnBeRemoved() => Dispose();
    }
}
