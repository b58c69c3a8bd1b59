using Android.Content;
using Android.Content.Res;

namespace DroidLibX.NativeAbout
{
    /// <summary>
    /// Whether the system shows its dark theme (night mode).
    /// </summary>
    public static class DeviceDisplay
    {
        public static bool IsDarkMode(Context context)
            => (context.Resources.Configuration.UiMode & UiMode.NightMask) == UiMode.NightYes;
    }
}
