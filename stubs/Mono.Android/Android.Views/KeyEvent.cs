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

		public KeyEventActions Action { get; }
		public Keycode KeyCode { get; }
	}
}
