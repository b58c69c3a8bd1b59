using Android.Content;
using Android.Widget;
using FenroRa;

namespace DroidLib
{
    /// <summary>
    /// An up and down scrolling view placed by its fractional rectangle; Rate is the share of its
    /// content it shows at once, so the content is as high as the view divided by Rate.
    /// </summary>
    public class SHScrollView : ScrollView, ISHLayout, IOnViewBeRemoved
    {
        private SHParament parament = new SHParament(0, 0, 1, 1);
        private float rate = 1;

        public SHScrollView(Context context) : base(context)
        {
        }

        public float Rate
        {
            get => rate;
            set
            {
                rate = value;
                RequestLayout();
            }
        }

        protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
        {
            SetMeasuredDimension(GetDefaultSize(0, widthMeasureSpec), GetDefaultSize(0, heightMeasureSpec));
            GetChildAt(0)?.Measure(MeasureSpec.MakeMeasureSpec(MeasuredWidth, Android.Views.MeasureSpecMode.Exactly),
                MeasureSpec.MakeMeasureSpec((int)(MeasuredHeight / rate), Android.Views.MeasureSpecMode.Exactly));
        }

        public SHLayoutType LayoutType { get; set; }

        public ref readonly SHParament GetLayoutParament() => ref parament;

        public void SetLayoutParament(float left, float top, float W, float H) => parament = new SHParament(left, top, W, H);

        public virtual void OnBeRemoved() => Dispose();
    }
}
