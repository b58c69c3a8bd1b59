// Stand-in for Android.Views.MotionEvent: one step of a touch, in the coordinates of the view it is
// handed to (GetX/GetY) and of the screen (RawX/RawY).
namespace Android.Views
{
	public sealed class MotionEvent : InputEvent
	{
		float x, y;

		MotionEvent ()
		{
		}

		public MotionEventActions Action { get; set; }
		public long DownTime { get; private set; }
		public long EventTime { get; private set; }
		public float RawX { get; private set; }
		public float RawY { get; private set; }
		public float GetX () => x;
		public float GetY () => y;

		// A new touch step at screen point (x, y); the root view gets it in its own coordinates.
		public static MotionEvent Obtain (long downTime, long eventTime, MotionEventActions action, float x, float y, MetaKeyStates metaState)
			=> new MotionEvent { DownTime = downTime, EventTime = eventTime, Action = action, x = x, y = y, RawX = x, RawY = y };

		public static MotionEvent Obtain (MotionEvent other)
			=> new MotionEvent { DownTime = other.DownTime, EventTime = other.EventTime, Action = other.Action, x = other.x, y = other.y, RawX = other.RawX, RawY = other.RawY };

		public void OffsetLocation (float deltaX, float deltaY)
		{
			x += deltaX;
			y += deltaY;
		}

		// Nothing is pooled here, so a recycled event is left to the garbage collector.
		public void Recycle ()
		{
		}

	}
}
