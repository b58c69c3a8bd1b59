// Stand-in for Forms' Android system resources: the device text styles, as label styles.
using Xamarin.Forms.Internals;

namespace Xamarin.Forms.Platform.Android
{
	class ResourcesProvider : ISystemResourcesProvider
	{
		/// <summary>
		/// These font sizes are fixed, where Forms reads each style from the Android theme's text
		/// appearances.
		/// </summary>
		public IResourceDictionary GetSystemResources () => new ResourceDictionary {
			[Device.Styles.TitleStyleKey] = LabelStyle (24),
			[Device.Styles.SubtitleStyleKey] = LabelStyle (16),
			[Device.Styles.BodyStyleKey] = LabelStyle (16),
			[Device.Styles.CaptionStyleKey] = LabelStyle (12),
			[Device.Styles.ListItemTextStyleKey] = LabelStyle (16),
			[Device.Styles.ListItemDetailTextStyleKey] = LabelStyle (14),
		};

		static Style LabelStyle (double fontSize)
			=> new Style (typeof (Label)) { Setters = { new Setter { Property = Label.FontSizeProperty, Value = fontSize } } };
	}
}
