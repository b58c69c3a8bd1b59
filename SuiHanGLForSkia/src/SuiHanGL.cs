using System;

namespace SuiHanGL
{
    public struct SHPoint
    {
        public float X;
        public float Y;

        public SHPoint(float x, float y)
        {
            X = x;
            Y = y;
        }
    }

    public struct SHRect
    {
        public float Left;
        public float Top;
        public float Right;
        public float Bottom;

        public SHRect(float left, float top, float right, float bottom)
        {
            Left = left;
            Top = top;
            Right = right;
            Bottom = bottom;
        }
    }

    /// <summary>
    /// An arc of the oval in Rect; angles in degrees from the x axis, positive towards the y axis.
    /// </summary>
    public class SHArc
    {
        public SHRect Rect;
        public float StartAngle;
        public float SweepAngle;
    }

    /// <summary>
    /// x² + y² = R², centred on the origin.
    /// </summary>
    public class SHCircle
    {
        public float R;

        /// <summary>
        /// The arc from start to end going the way of increasing angle (sweep in [0, 360)).
        /// </summary>
        public SHArc ToArc(SHPoint start, SHPoint end)
        {
            float startAngle = Angle(start);
            float sweep = Angle(end) - startAngle;
            if (sweep < 0)
            {
                sweep += 360;
            }
            return new SHArc() { Rect = new SHRect(-R, -R, R, R), StartAngle = startAngle, SweepAngle = sweep };
        }

        static float Angle(SHPoint p)
        {
            return (float)(Math.Atan2(p.Y, p.X) * 180 / Math.PI);
        }

        /// <summary>
        /// (0,-R), (R,0), (0,R), (-R,0): the order of increasing angle from the negative y axis.
        /// </summary>
        public SHPoint[] getCrossPointsWithAxis()
        {
            return new SHPoint[] { new SHPoint(0, -R), new SHPoint(R, 0), new SHPoint(0, R), new SHPoint(-R, 0) };
        }
    }

    /// <summary>
    /// x²/A² - y²/B² = 1: its branches cross the x axis.
    /// </summary>
    public class XHyperbola
    {
        public float A;
        public float B;

        public SHPoint[] getCrossPointsWithXAxis()
        {
            return new SHPoint[] { new SHPoint(A, 0), new SHPoint(-A, 0) };
        }
    }

    /// <summary>
    /// y²/B² - x²/A² = 1: its branches cross the y axis.
    /// </summary>
    public class YHyperbola
    {
        public float A;
        public float B;

        public SHPoint[] getCrossPointsWithYAxis()
        {
            return new SHPoint[] { new SHPoint(0, -B), new SHPoint(0, B) };
        }
    }

    public static class CircleAndHyperbola
    {
        /// <summary>
        /// The crossings in the order (x,-y), (x,y), (-x,y), (-x,-y) with x, y ≥ 0; none when the
        /// circle does not reach the hyperbola.
        /// </summary>
        public static SHPoint[] GetCrossPoints(SHCircle circle, XHyperbola hyperbola)
        {
            // x² = A²(1 + y²/B²) put into x² + y² = R².
            float a2 = hyperbola.A * hyperbola.A, b2 = hyperbola.B * hyperbola.B;
            float y2 = (circle.R * circle.R - a2) * b2 / (a2 + b2);
            return y2 < 0 ? new SHPoint[0] : Quadrants((float)Math.Sqrt(circle.R * circle.R - y2), (float)Math.Sqrt(y2));
        }

        public static SHPoint[] GetCrossPoints(SHCircle circle, YHyperbola hyperbola)
        {
            float a2 = hyperbola.A * hyperbola.A, b2 = hyperbola.B * hyperbola.B;
            float x2 = (circle.R * circle.R - b2) * a2 / (a2 + b2);
            return x2 < 0 ? new SHPoint[0] : Quadrants((float)Math.Sqrt(x2), (float)Math.Sqrt(circle.R * circle.R - x2));
        }

        static SHPoint[] Quadrants(float x, float y)
        {
            return new SHPoint[] { new SHPoint(x, -y), new SHPoint(x, y), new SHPoint(-x, y), new SHPoint(-x, -y) };
        }

        public static int GetCrossPointsNumber(SHCircle circle, XHyperbola hyperbola)
        {
            return Number(circle.R, hyperbola.A);
        }

        public static int GetCrossPointsNumber(SHCircle circle, YHyperbola hyperbola)
        {
            return Number(circle.R, hyperbola.B);
        }

        // The circle meets a branch beyond its vertex twice, at the vertex once.
        static int Number(float r, float vertex)
        {
            return r > vertex ? 4 : r == vertex ? 2 : 0;
        }
    }

    public static class SHBezierCurve
    {
        /// <summary>
        /// The control point of the quadratic curve from start to end that passes through middle
        /// halfway.
        /// </summary>
        public static SHPoint GetQuadraticControlPoint(SHPoint start, SHPoint middle, SHPoint end)
        {
            return new SHPoint(2 * middle.X - (start.X + end.X) / 2, 2 * middle.Y - (start.Y + end.Y) / 2);
        }
    }
}
