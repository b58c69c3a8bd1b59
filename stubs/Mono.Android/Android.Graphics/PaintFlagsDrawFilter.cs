// Stand-in for Android.Graphics.PaintFlagsDrawFilter: clears and sets paint flags while drawing.
namespace Android.Graphics
{
	public class PaintFlagsDrawFilter : DrawFilter
	{
		public PaintFlagsDrawFilter (int clearBits, PaintFlags setBits)
		{
			Clear = (PaintFlags) clearBits;
			Set = setBits;
		}
	}
}
