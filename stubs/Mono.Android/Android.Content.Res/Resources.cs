// Stand-in for Android.Content.Res.Resources: the screen's metrics, the configuration and the
// framework dimensions the app looks up by name.
using System.Collections.Generic;

namespace Android.Content.Res
{
	public class Resources : Java.Lang.Object
	{
		// Framework dimensions in dp, by resource id.
		static readonly Dictionary<int, float> dimensions = new Dictionary<int, float> {
			[0x01050000] = 24,	// status_bar_height
			[0x01050001] = 48,	// navigation_bar_height
		};

		static readonly Dictionary<string, int> identifiers = new Dictionary<string, int> {
			["android:dimen/status_bar_height"] = 0x01050000,
			["android:dimen/navigation_bar_height"] = 0x01050001,
		};

		internal Resources ()
		{
		}

		public Android.Util.DisplayMetrics DisplayMetrics { get; } = new Android.Util.DisplayMetrics ();
		public Configuration Configuration { get; } = new Configuration ();

		// 0 when there is no such resource, as on Android.
		public int GetIdentifier (string name, string defType, string defPackage)
			=> identifiers.TryGetValue (defPackage + ":" + defType + "/" + name, out var id) ? id : 0;

		public int GetDimensionPixelSize (int id)
		{
			if (!dimensions.TryGetValue (id, out var dp))
				throw new NotFoundException ("Resource ID #0x" + id.ToString ("x"));
			return (int) (dp * DisplayMetrics.Density + 0.5f);
		}

		public class NotFoundException : System.Exception
		{
			public NotFoundException (string message) : base (message)
			{
			}
		}
	}
}
