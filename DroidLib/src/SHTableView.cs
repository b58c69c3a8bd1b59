using Android.Content;
using Android.Widget;
using FenroRa;

namespace DroidLib
{
    /// <summary>
    /// A scrolling list of rows from its adapter, placed by its fractional rectangle.
    /// </summary>
    public class SHTableView : ListView, ISHLayout, IOnViewBeRemoved
    {
        private SHParament parament = new SHParament(0, 0, 1, 1);

        public SHTableView(Context context) : base(context)
        {
        }

        public SHLayoutType LayoutType { get; set; }

        public ref readonly SHParament GetLayoutParament() => ref parament;

        public void SetLayoutParament(float left, float top, float W, float H) => parament = new SHParament(left, top, W, H);

        public virtual void OnBeRemoved() => Dispose();
    }
}
