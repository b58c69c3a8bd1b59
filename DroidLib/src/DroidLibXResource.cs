namespace DroidLibX
{
    /// <summary>
    /// The drawables a key falls back to when its theme lacks the picture; the built-in themes
    /// hold every picture, so none ship.
    /// </summary>
    public partial class Resource
    {
        public partial class Drawable
        {
        }
    }
}
