/*
 * Reports keyboard width and height, with an original height kept beside the current one.
 */
namespace FenroRa
{
    public interface IKeyboardSizeInfo
    {
        int getKeyboardHeight();

        int getKeyboardOriginHeight();

        int getKeyboardWidth();
    }
}
