/*
 * A single command that closes the keyboard.
 */
namespace FenroRa.base_interface
{
    public interface IControlKeyboard
    {
        void closeKeyboard();
    }
}
