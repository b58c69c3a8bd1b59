using DroidLib;

namespace FenroRa
{
    /// <summary>
    /// A context that holds the keyboard's theme: the service, or the activity showing a preview.
    /// Every key reads its theme from its context through it.
    /// </summary>
    public interface IThemEnble_Droid
    {
        Theme_Droid getTheme();

        void setTheme(Theme_Droid theme);
    }
}
