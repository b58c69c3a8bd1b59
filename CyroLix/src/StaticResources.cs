using Xamarin.Forms;

namespace CyroLix
{
    /// <summary>
    /// Colours the pages name with x:Static.
    /// </summary>
    public static class StaticResources
    {
        public static readonly Color Aqua = Color.Aqua;
    }
}
