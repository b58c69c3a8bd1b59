// Stand-in for SkiaSharp.Views.Forms' SKCanvasView: with no native view to draw on, the view paints
// into a raster surface of its own size, kept as Snapshot, each time it is invalidated or resized.
using System;
using Xamarin.Forms;

namespace SkiaSharp.Views.Forms
{
	public class SKPaintSurfaceEventArgs : EventArgs
	{
		public SKPaintSurfaceEventArgs (SKSurface surface, SKImageInfo info)
		{
			Surface = surface;
			Info = info;
		}

		public SKSurface Surface { get; }
		public SKImageInfo Info { get; }
	}

	public class SKCanvasView : View
	{
		public event EventHandler<SKPaintSurfaceEventArgs> PaintSurface;

		public SKImage Snapshot { get; private set; }

		protected override void OnSizeAllocated (double width, double height)
		{
			base.OnSizeAllocated (width, height);
			InvalidateSurface ();
		}

		public void InvalidateSurface ()
		{
			var info = new SKImageInfo ((int) Width, (int) Height);
			if (info.Width <= 0 || info.Height <= 0)
				return;
			using var surface = SKSurface.Create (info);
			PaintSurface?.Invoke (this, new SKPaintSurfaceEventArgs (surface, info));
			Snapshot?.Dispose ();
			Snapshot = surface.Snapshot ();
		}
	}
}
