// Stand-in for Android.Views.MotionEventActions: the steps of a touch.
namespace Android.Views
{
	public enum MotionEventActions
	{
		Down = 0,
		Up = 1,
		Move = 2,
		Cancel = 3,
		Outside = 4,
	}
}
