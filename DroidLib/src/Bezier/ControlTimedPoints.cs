/*
 * Pair of control points. set overwrites both and returns this, so one instance can be reused.
 */
namespace DroidLib.Bezier
{
    public class ControlTimedPoints
    {
        public TimedPoint c1;
        public TimedPoint c2;
        public ControlTimedPoints @set(TimedPoint c1, TimedPoint c2)
        {
            this.c1 = c1;
            this.c2 = c2;
            return this;
        }
    }
}
