// Stand-in for Android.Views.KeyEvent: a key going down or up.
namespace Android.Views
{
	public class KeyEvent : InputEvent
	{
		public KeyEvent (KeyEventActions action, Keycode code)
		{
			Action = action;
			KeyCode = code;
		}

		public KeyEvent (long downTime, long eventTime, KeyEventActions action, Keycode code, int repeat, MetaKeyStates metaState)
			: this (action, code)
		{
			DownTime = downTime;
			EventTime = eventTime;
			MetaState = metaState;
		}

		public KeyEventActions Action { get; }
		public Keycode KeyCode { get; }
		public long DownTime { get; }
		public long EventTime { get; }
		public MetaKeyStates MetaState { get; }
		public bool IsShiftPressed => (MetaState & MetaKeyStates.ShiftOn) != 0;

		// The character a key types on a plain keyboard, 0 for none.
		public int UnicodeChar {
			get {
				var code = KeyCode;
				if (code >= Keycode.A && code <= Keycode.Z)
					return (IsShiftPressed ? 'A' : 'a') + (code - Keycode.A);
				if (code >= Keycode.Num0 && code <= Keycode.Num9)
					return '0' + (code - Keycode.Num0);
				switch (code) {
				case Keycode.Space: return ' ';
				case Keycode.Comma: return ',';
				case Keycode.Period: return '.';
				case Keycode.Tab: return '\t';
				case Keycode.Enter: return '\n';
				default: return 0;
				}
			}
		}
	}
}
