/*
 * A plain platform view that joins the fractional layout, keeping the rectangle its parent reads
 * and releasing itself on removal; the chart board's Chart draws on it.
 */
using Android.Content;
using Android.Views;
using FenroRa;

namespace DroidLib
{
    /// <summary>
    /// A plain view of the keyboard, placed by its fractional rectangle.
    /// </summary>
    public class SHView : View, ISHLayout, IOnViewBeRemoved
    {
        private SHParament parament = new SHParament(0, 0, 1, 1);

        public SHView(Context context) : base(context)
        {
        }

        public SHLayoutType LayoutType { get; set; }

        public ref readonly SHParament GetLayoutParament() => ref parament;

        public void SetLayoutParament(float left, float top, float W, float H) => parament = new SHParament(left, top, W, H);

        public virtual void OnBeRemoved() => Dispose();
    }
}
