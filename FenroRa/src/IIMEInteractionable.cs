/*
 * Contract for text-editing calls a keyboard makes on its host: inserting text, deleting one or
 * several characters, enter and space, and show, dismiss and rotate notifications.
 */
namespace FenroRa
{
    public interface IIMEInteractionable
    {
        void inputText(string content);

        void inputDelete();

        void inputDelete(int num);

        void inputEnter();

        void inputSpace();

        bool inputFirstWord();

        void nextKeyBoard();

        void dismissKeyboard();

        void onShowKeyboard();

        void onDismissKeyboard();

        void OnRotate();

        string getTextBeforeCursor();
    }
}
