/*
 * A point with a creation timestamp: set stamps the current UTC time, and velocityFrom divides
 * distance by elapsed time.
 */
using System;

namespace DroidLib.Bezier
{
    public class TimedPoint
    {
        public float X;
        public float Y;
        public long timestamp;

        public TimedPoint @set(float x, float y)
        {
            X = x;
            Y = y;
            // ToFileTimeUtc counts 100-nanosecond ticks, so velocityFrom yields pixels per tick.
            timestamp = DateTime.Now.ToFileTimeUtc();
            return this;
        }

        public float velocityFrom(TimedPoint start)
        {
            var v = distanceTo(start) / (timestamp - start.timestamp);
            // v != v is true only for NaN. Equal timestamps give 0/0 or x/0, and both are reported
            // as 0.
            if (v != v || float.IsInfinity(v))
            {
                // Float is NaN or infinite
                return 0;
            }
            return v;
        }

        public float distanceTo(TimedPoint point)
        {
            return (float)Math.Sqrt(
                Math.Pow(point.X - X, 2) +
                Math.Pow(point.Y - Y, 2)
            );
        }
    }
}
