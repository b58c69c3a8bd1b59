// Stand-in for Android.Views.InputMethods.IInputConnection: how a keyboard edits the text box it types into.
namespace Android.Views.InputMethods
{
	public interface IInputConnection : Android.Runtime.IJavaObject
	{
		bool CommitText (string text, int newCursorPosition);
		bool DeleteSurroundingText (int beforeLength, int afterLength);
		bool SendKeyEvent (KeyEvent e);
		string GetTextBeforeCursor (int n, GetTextFlags flags);
		string GetTextAfterCursor (int n, GetTextFlags flags);
		string GetSelectedText (GetTextFlags flags);
		bool SetSelection (int start, int end);
		bool PerformContextMenuAction (int id);
		ExtractedText GetExtractedText (ExtractedTextRequest request, GetTextFlags flags);
	}
}
