/*
 * A platform Button that joins the same rate-based layout as SHButton, carrying a layout type and
 * an SHParament starting at (0, 0, 1, 1), and disposes itself when removed.
 */
using Android.Runtime;
using Android.Widget;
using Android.Content;
using Android.Runtime;
using Android.Graphics;
using FenroRa;

namespace DroidLib
{
	public class SHButtonBaseButton : Button, ISHLayout, IOnViewBeRemoved
	{
		public void OnBeRemoved()
		{
			Dispose();
		}

		public SHLayoutType LayoutType { get; set; } = SHLayoutType.Normal;
		public void SetLayoutParament(float xRate, float yRate, float wRate, float hRate)
		{
			parament = new SHParament(xRate, yRate, wRate, hRate);
		}
		SHParament parament = new SHParament(0, 0, 1, 1);
		public ref readonly SHParament GetLayoutParament() => ref parament;

		public SHButtonBaseButton(Context context) : base(context)
		{
		}
	}
}
