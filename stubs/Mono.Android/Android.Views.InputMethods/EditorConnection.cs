// The text box the keyboard types into, in memory: Android's part, played here for a host. It
// keeps the text and the selection (the cursor when empty) and does to them what an Android text
// box does for an input connection. A host reads Text, SelectionStart and SelectionEnd.
using System;
using System.Text;
using Android.Content;

namespace Android.Views.InputMethods
{
	public class EditorConnection : Java.Lang.Object, IInputConnection
	{
		readonly StringBuilder text = new StringBuilder ();
		bool shift;

		public string Text => text.ToString ();
		public int SelectionStart { get; private set; }
		public int SelectionEnd { get; private set; }

		int Min => Math.Min (SelectionStart, SelectionEnd);
		int Max => Math.Max (SelectionStart, SelectionEnd);

		// The text with the cursor as '|', a selection between '[' and ']'.
		public override string ToString ()
			=> SelectionStart == SelectionEnd ? Text.Insert (SelectionStart, "|") : Text.Insert (Max, "]").Insert (Min, "[");

		void Select (int start, int end)
		{
			SelectionStart = Math.Clamp (start, 0, text.Length);
			SelectionEnd = Math.Clamp (end, 0, text.Length);
		}

		// Replaces the selection; the cursor goes to newCursorPosition, counted from after the
		// text when above 0, else from before it.
		public bool CommitText (string value, int newCursorPosition)
		{
			value ??= "";
			int start = Min;
			text.Remove (start, Max - start).Insert (start, value);
			int cursor = newCursorPosition > 0 ? start + value.Length + newCursorPosition - 1 : start + newCursorPosition;
			Select (cursor, cursor);
			return true;
		}

		public bool DeleteSurroundingText (int beforeLength, int afterLength)
		{
			int after = Math.Min (afterLength, text.Length - Max);
			text.Remove (Max, after);
			int before = Math.Min (beforeLength, Min);
			text.Remove (Min - before, before);
			Select (SelectionStart - before, SelectionEnd - before);
			return true;
		}

		// Keys a text box handles: delete, enter, space, cursor moves (while Shift is held they move
		// the selection's end), home and end of the line.
		public bool SendKeyEvent (KeyEvent e)
		{
			if (e.KeyCode == Keycode.ShiftLeft)
				shift = e.Action == KeyEventActions.Down;
			if (e.Action != KeyEventActions.Down)
				return true;
			int caret = SelectionEnd;
			switch (e.KeyCode) {
			case Keycode.Del:
				return Min != Max ? CommitText ("", 1) : DeleteSurroundingText (CharBefore (Min), 0);
			case Keycode.Enter:
				return CommitText ("\n", 1);
			case Keycode.Space:
				return CommitText (" ", 1);
			case Keycode.DpadLeft:
				return MoveTo (Min != Max && !shift ? Min : caret - CharBefore (caret));
			case Keycode.DpadRight:
				return MoveTo (Min != Max && !shift ? Max : caret + (caret < text.Length && char.IsHighSurrogate (text [caret]) ? 2 : 1));
			case Keycode.DpadUp:
			case Keycode.DpadDown:
				return MoveTo (LineMove (caret, e.KeyCode == Keycode.DpadUp));
			case Keycode.MoveHome:
				return MoveTo (caret == 0 ? 0 : Text.LastIndexOf ('\n', caret - 1) + 1);
			case Keycode.MoveEnd:
				int end = Text.IndexOf ('\n', caret);
				return MoveTo (end < 0 ? text.Length : end);
			default:
				return true;
			}
		}

		int CharBefore (int index) => index >= 2 && char.IsLowSurrogate (text [index - 1]) ? 2 : index >= 1 ? 1 : 0;

		bool MoveTo (int to)
		{
			Select (shift ? SelectionStart : to, to);
			return true;
		}

		// The same column of the line above or below, or the text's start or end when there is none.
		int LineMove (int caret, bool up)
		{
			var s = Text;
			int lineStart = caret == 0 ? 0 : s.LastIndexOf ('\n', caret - 1) + 1;
			int column = caret - lineStart;
			if (up) {
				if (lineStart == 0)
					return 0;
				int prevStart = lineStart == 1 ? 0 : s.LastIndexOf ('\n', lineStart - 2) + 1;
				return Math.Min (prevStart + column, lineStart - 1);
			}
			int next = s.IndexOf ('\n', caret);
			if (next < 0)
				return s.Length;
			int nextEnd = s.IndexOf ('\n', next + 1);
			return Math.Min (next + 1 + column, nextEnd < 0 ? s.Length : nextEnd);
		}

		public string GetTextBeforeCursor (int n, GetTextFlags flags)
		{
			int count = Math.Min (n, Min);
			return text.ToString (Min - count, count);
		}

		public string GetTextAfterCursor (int n, GetTextFlags flags) => text.ToString (Max, Math.Min (n, text.Length - Max));

		public string GetSelectedText (GetTextFlags flags) => Min == Max ? null : text.ToString (Min, Max - Min);

		public bool SetSelection (int start, int end)
		{
			if (start < 0 || end < 0 || start > text.Length || end > text.Length)
				return true;
			Select (start, end);
			return true;
		}

		// Select all, cut, copy and paste, through the system clipboard.
		public bool PerformContextMenuAction (int id)
		{
			var clipboard = ClipboardManager.Shared;
			switch (id) {
			case Android.Resource.Id.SelectAll:
				Select (0, text.Length);
				return true;
			case Android.Resource.Id.Cut:
			case Android.Resource.Id.Copy:
				if (Min == Max)
					return false;
				clipboard.PrimaryClip = ClipData.NewPlainText (null, GetSelectedText (0));
				return id == Android.Resource.Id.Copy || CommitText ("", 1);
			case Android.Resource.Id.Paste:
				var clip = clipboard.PrimaryClip;
				return clip != null && clip.ItemCount > 0 && CommitText (clip.GetItemAt (0).Text, 1);
			default:
				return false;
			}
		}

		public ExtractedText GetExtractedText (ExtractedTextRequest request, GetTextFlags flags)
			=> new ExtractedText { Text = Text, StartOffset = 0, SelectionStart = SelectionStart, SelectionEnd = SelectionEnd };
	}
}
