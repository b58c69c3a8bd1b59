// Stand-in for Android.Views.KeyEventActions: a key going down or up.
namespace Android.Views
{
	public enum KeyEventActions
	{
		Down = 0,
		Up = 1,
	}
}
