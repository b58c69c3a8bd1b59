/*
 * A layout mode plus four rates for x, y, width and height. The getter returns the parameters by
 * read-only reference, so callers cannot change them through it.
 */
namespace FenroRa
{
    public enum SHLayoutType
    {
        Normal,
        HeightFollowWidth,
        WidthFollowHeight,
        FollowScreenWidth
    }
    public interface ISHLayout
    {
        SHLayoutType LayoutType { get; set; }

        ref readonly SHParament GetLayoutParament();

        void SetLayoutParament(float xRate, float yRate, float wRate, float hRate);
    }
}
