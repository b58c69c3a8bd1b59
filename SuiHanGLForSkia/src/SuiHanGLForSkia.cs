/*
 * Builds SkiaSharp paths for a region centred on the origin: a plain rectangle, or a closed
 * outline of circle arcs joined by quadratic curves where the circle meets two hyperbolas. The
 * extension methods turn SuiHanGL points and rectangles into SkiaSharp types so geometry results
 * can go straight into SKPath calls. The three coefficients are clamped to at least 1 and read
 * anew on each path build.
 */
using System;
using SkiaSharp;
using SuiHanGL;

namespace SuiHanGLForSkia
{
    /// <summary>
    /// Field-by-field conversions with no scaling.
    /// </summary>
    public static class SuiHanGLExtension
    {
        public static SKPoint ToSKPoint(this SHPoint point)
        {
            return new SKPoint(point.X, point.Y);
        }
        public static SKRect ToSKRect(this SHRect rect)
        {
            return new SKRect(rect.Left, rect.Top, rect.Right, rect.Bottom);
        }
    }
    public class PreventCirclePath
    {
        private float r;
        private float y;
        private float x;
        /// <summary>
        /// 防守范围
        /// </summary>
        public float Width;
        public float Height;
        /// <summary>
        /// 圆形阈值系数
        /// </summary>
        public float Rr {
            // Values below 1, such as 0.5, are stored as 1, so the circle radius never drops below
            // the half-diagonal of the range.
            set 
            { 
                if(value<1f)
                { r = 1f; }
                else
                { r = value; }
            }
            get { return r; }
        }
        /// <summary>
        /// Y轴阈值系数
        /// </summary>
        public float Ry {
            // Same clamp; scales both semi-axes of the y-axis hyperbola.
            set 
            { 
                if(value<1f)
                { y = 1f; }
                else
                { y = value; }
            }
            get { return y; }
        }
        /// <summary>
        /// X轴阈值系数
        /// </summary>
        public float Rx { 
            // Same clamp; scales both semi-axes of the x-axis hyperbola.
            set {
                if (value < 1f)
                { x = 1f; }
                else
                { x = value; }
            }
            get { return x; }
        }

        /// <summary>
        /// Assigning through the properties applies the clamp to each coefficient.
        /// </summary>
        public PreventCirclePath(float width,float height,float Rr,float Rx,float Ry)
        {
            this.Width = width;
            this.Height = height;
            this.Rr = Rr;
            this.Rx = Rx;
            this.Ry = Ry;
        }
        /// <summary>
        /// For 200 by 100 the corners are (100,50), (100,-50), (-100,-50), (-100,50); Width and
        /// Height are not clamped.
        /// </summary>
        public SKPath getRectPath()
        {
            SKPath path = new SKPath();
            float halfWidth = Width / 2;
            float halfHeight = Height / 2;
            path.MoveTo(halfWidth, halfHeight);
            path.LineTo(halfWidth, -halfHeight);
            path.LineTo(-halfWidth, -halfHeight);
            path.LineTo(-halfWidth, halfHeight);
            path.Close();
            return path;
        }
        /// <summary>
        /// Goes round the circle in four arcs. Where the circle meets a hyperbola in four points,
        /// the stretch between two crossings becomes a quadratic curve; otherwise the arc runs on
        /// to the circle's axis crossing.
        /// </summary>
        public SKPath getCirclePath()
        {
            SKPath path = new SKPath();

            float a = Width / 2;
            float b = Height / 2;

            // With Width 200, Height 100 and Rr 1, a is 100, b is 50 and the radius is
            // sqrt(12500), about 111.8.
            SHCircle circle = getCircle(a, b);
            XHyperbola xHyperbola = getXHyperbola(a, b);
            YHyperbola yHyperbola = getYHyperbola(a, b);

            var cp1 = CircleAndHyperbola.GetCrossPoints(circle, xHyperbola);
            var cp2 = CircleAndHyperbola.GetCrossPoints(circle, yHyperbola);

            int xcpn = CircleAndHyperbola.GetCrossPointsNumber(circle, xHyperbola);
            int ycpn = CircleAndHyperbola.GetCrossPointsNumber(circle, yHyperbola);


            var cxes = xHyperbola.getCrossPointsWithXAxis();
            var cyes = yHyperbola.getCrossPointsWithYAxis();
            var cces = circle.getCrossPointsWithAxis();
            SHPoint startPoint;
            // With four crossings on the y hyperbola, the outline starts at its first crossing,
            // where the closing curve ends.
            if (ycpn < 4)
            {
                startPoint = cces[0];
                path.MoveTo(startPoint.ToSKPoint());
            }
            else
            {
                startPoint = cp2[0];
                path.MoveTo(startPoint.ToSKPoint());
            }
            SHPoint endPoint;
            // Set only when the first arc ends on an axis point; its sweep is then shifted by -360
            // degrees.
            bool isConnected = false;
            if (xcpn < 4)
            {
                endPoint = cces[1];
                isConnected = true;
            }
            else
            {
                endPoint = cp1[0];
            }

            SHArc arc1 = circle.ToArc(startPoint, endPoint);
            // forceMoveTo true makes each arc start a new contour at its own start rather than
            // joining it by a line.
            path.ArcTo(arc1.Rect.ToSKRect(), arc1.StartAngle, isConnected ? arc1.SweepAngle - 360 : arc1.SweepAngle, true);


            if (xcpn < 4)
            { startPoint = cces[1]; }
            else
            {
                // The control point comes from two crossings and the hyperbola's x-axis crossing;
                // the next arc starts where this curve ends.
                SHPoint cp11 = SHBezierCurve.GetQuadraticControlPoint(cp1[0], cxes[0], cp1[1]);
                path.QuadTo(cp11.ToSKPoint(), cp1[1].ToSKPoint());
                startPoint = cp1[1];
            }

            if (ycpn < 4)
            { endPoint = cces[2]; }
            else
            { endPoint = cp2[1]; }
            SHArc arc2 = circle.ToArc(startPoint, endPoint);
            path.ArcTo(arc2.Rect.ToSKRect(), arc2.StartAngle, arc2.SweepAngle, true);

            if (ycpn < 4)
            { startPoint = cces[2]; }
            else
            {
                SHPoint cp21 = SHBezierCurve.GetQuadraticControlPoint(cp2[1], cyes[1], cp2[2]);
                path.QuadTo(cp21.ToSKPoint(), cp2[2].ToSKPoint());
                startPoint = cp2[2];
            }

            if (xcpn < 4)
            { endPoint = cces[3]; }
            else
            { endPoint = cp1[2]; }
            SHArc arc3 = circle.ToArc(startPoint, endPoint);
            path.ArcTo(arc3.Rect.ToSKRect(), arc3.StartAngle, arc3.SweepAngle, true);

            if (xcpn < 4)
            { startPoint = cces[3]; }
            else
            {
                SHPoint cp12 = SHBezierCurve.GetQuadraticControlPoint(cp1[2], cxes[1], cp1[3]);
                path.QuadTo(cp12.ToSKPoint(), cp1[3].ToSKPoint());
                startPoint = cp1[3];
            }

            if (ycpn < 4)
            { endPoint = cces[0]; }
            else
            { endPoint = cp2[3]; }
            SHArc arc4 = circle.ToArc(startPoint, endPoint);
            path.ArcTo(arc4.Rect.ToSKRect(), arc4.StartAngle, arc4.SweepAngle, true);

            // Returns to cp2[0]; with fewer crossings the last arc already ends at cces[0].
            if (ycpn == 4)
            {
                SHPoint cp22 = SHBezierCurve.GetQuadraticControlPoint(cp2[3], cyes[0], cp2[0]);
                path.QuadTo(cp22.ToSKPoint(), cp2[0].ToSKPoint());
            }
            return path;

        }

        private YHyperbola getYHyperbola(float a, float b)
        {
            return new YHyperbola() { A = this.Ry * a, B = this.Ry * b };
        }
        private XHyperbola getXHyperbola(float a, float b)
        {
            return new XHyperbola() { A = this.Rx * a, B = this.Rx * b };
        }
        /// <summary>
        /// Rr times the half-diagonal, so with Rr at least 1 the circle reaches the rectangle's
        /// corners.
        /// </summary>
        private SHCircle getCircle(float a, float b)
        {
            return new SHCircle() { R = this.Rr * (float)Math.Sqrt(a * a + b * b) };
        }
    }
}
