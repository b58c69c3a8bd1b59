// Stand-in for Xamarin.Forms.ExportRendererAttribute of the Android platform: names the renderer
// that shows a Forms view type (registered by Forms.Init).
using System;

namespace Xamarin.Forms
{
	[AttributeUsage (AttributeTargets.Assembly, AllowMultiple = true)]
	public sealed class ExportRendererAttribute : HandlerAttribute
	{
		public ExportRendererAttribute (Type handler, Type target) : base (handler, target)
		{
		}
	}
}
