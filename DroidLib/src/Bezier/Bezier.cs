/*
 * Holds the four points of one cubic Bézier segment and evaluates it. point applies the cubic
 * formula to a single coordinate, and length calls it along the curve to estimate arc length. set
 * fills all four fields and returns the same instance, so one object can be reused for successive
 * segments.
 */
using System;

namespace DroidLib.Bezier
{
    public class Bezier
    {
        public TimedPoint startPoint;
        public TimedPoint control1;
        public TimedPoint control2;
        public TimedPoint endPoint;

        public Bezier @set(TimedPoint startPoint,
        TimedPoint control1,
        TimedPoint control2,
        TimedPoint endPoint)
        {
            this.startPoint = startPoint;
            this.control1 = control1;
            this.control2 = control2;
            this.endPoint = endPoint;
            return this;
        }

        /// <summary>
        /// Estimates arc length as the sum of 8 straight chords between 9 samples at t = 0, 0.125,
        /// ..., 1. The first sample only seeds px and py.
        /// </summary>
        public float length()
        {
            int steps = 8;
            float length = 0;
            double cx, cy;

            double px = 0;
            double py = 0;

            int i = 0;

            for (; i <= steps; i++)
            {
                float t = (float)i / (float)steps;

                cx = point(t, startPoint.X, control1.X, control2.X, endPoint.X);
                cy = point(t, startPoint.Y, control1.Y, control2.Y, endPoint.Y);
                if (i > 0)
                {
                    double xdiff, ydiff;
                    xdiff = cx - px;
                    ydiff = cy - py;
                    length += (float)Math.Sqrt(xdiff * xdiff + ydiff * ydiff);
                }
                px = cx;
                py = cy;
            }
            return length;
        }

        /// <summary>
        /// Cubic Bernstein form for one axis. At t = 0.5 the weights are 0.125, 0.375, 0.375 and
        /// 0.125 for start, c1, c2 and end.
        /// </summary>
        public double point(float t, float start, float c1, float c2, float end)
        {
            return start * (1.0 - t) * (1.0 - t) * (1.0 - t)
                    + 3.0 * c1 * (1.0 - t) * (1.0 - t) * t
                    + 3.0 * c2 * (1.0 - t) * t * t
                    + end * t * t * t;
        }
    }
}
