// Stand-in for Android.Views.Keycode: the keys a key event names.
namespace Android.Views
{
	public enum Keycode
	{
		DpadUp = 19,
		DpadDown = 20,
		DpadLeft = 21,
		DpadRight = 22,
		ShiftLeft = 59,
		Space = 62,
		Enter = 66,
		Del = 67,
		Escape = 111,
		MoveHome = 122,
		MoveEnd = 123,
	}
}
