// Stand-in for Xamarin.Forms.Forms of the Android platform: starts Forms in an activity, headless:
// the platform services and system resources are the stand-in's, and no renderer draws the pages;
// the renderers the app exports are registered, for the views that have one.
using Android.Content;
using Android.OS;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Platform.Android;

namespace Xamarin.Forms
{
	public static class Forms
	{
		public static Context Context { get; private set; }
		public static bool IsInitialized { get; private set; }

		public static void Init (Context activity, Bundle bundle)
		{
			Context = activity;
			if (IsInitialized)
				return;
			Device.PlatformServices = new PlatformServices ();
			Device.SetIdiom (TargetIdiom.Phone);
			Device.Info = new ScreenInfo (activity.Resources.DisplayMetrics);
			DependencyService.Register<ISystemResourcesProvider, ResourcesProvider> ();
			Registrar.RegisterAll (new [] { typeof (ExportRendererAttribute) });
			IsInitialized = true;
		}

		// The screen as Forms sees it, from the display's metrics.
		class ScreenInfo : DeviceInfo
		{
			readonly Android.Util.DisplayMetrics metrics;

			public ScreenInfo (Android.Util.DisplayMetrics metrics)
			{
				this.metrics = metrics;
			}

			public override Size PixelScreenSize => new Size (metrics.WidthPixels, metrics.HeightPixels);
			public override Size ScaledScreenSize => new Size (metrics.WidthPixels / metrics.Density, metrics.HeightPixels / metrics.Density);
			public override double ScalingFactor => metrics.Density;
		}
	}
}
