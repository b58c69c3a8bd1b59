// Stand-in for Android.Views.Keycode: the keys a key event names.
namespace Android.Views
{
	public enum Keycode
	{
		Unknown = 0,
		Back = 4,
		Num0 = 7, Num1, Num2, Num3, Num4, Num5, Num6, Num7, Num8, Num9,
		DpadUp = 19,
		DpadDown = 20,
		DpadLeft = 21,
		DpadRight = 22,
		A = 29, B, C, D, E, F, G, H, I, J, K, L, M, N, O, P, Q, R, S, T, U, V, W, X, Y, Z,
		Comma = 55,
		Period = 56,
		ShiftLeft = 59,
		Tab = 61,
		Space = 62,
		Enter = 66,
		Del = 67,
		Escape = 111,
		ForwardDel = 112,
		MoveHome = 122,
		MoveEnd = 123,
	}
}
