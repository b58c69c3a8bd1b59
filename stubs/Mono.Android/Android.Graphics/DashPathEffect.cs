// Stand-in for Android.Graphics.DashPathEffect: dashed strokes.
using SkiaSharp;

namespace Android.Graphics
{
	public class DashPathEffect : PathEffect
	{
		public DashPathEffect (float [] intervals, float phase)
		{
			SK = SKPathEffect.CreateDash (intervals, phase);
		}
	}
}
