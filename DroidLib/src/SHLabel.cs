using Android.Content;
using Android.Widget;
using FenroRa;

namespace DroidLib
{
    /// <summary>
    /// A text label of the keyboard, placed by its fractional rectangle. SHText keeps the full
    /// content where Text shows a part of it.
    /// </summary>
    public class SHLabel : TextView, ISHLayout, IOnViewBeRemoved
    {
        private SHParament parament = new SHParament(0, 0, 1, 1);

        public SHLabel(Context context) : base(context)
        {
        }

        public string SHText { get; set; }

        public SHLayoutType LayoutType { get; set; }

        public ref readonly SHParament GetLayoutParament() => ref parament;

        public void SetLayoutParament(float left, float top, float W, float H) => parament = new SHParament(left, top, W, H);

        public virtual void OnBeRemoved() => Dispose();
    }
}
