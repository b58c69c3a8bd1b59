/*
 * An optional enlarged hit area: an on/off flag, a point test in float coordinates, and the action
 * run inside it.
 */
namespace FenroRa.base_interface
{
    public interface ITouchEventExtensionable
    {
        bool IsExtenHitRect { get; set; }

        void actionInExtension();

        bool isPointInExtension(float x, float y);
    }
}
