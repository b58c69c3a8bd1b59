/*
 * Turns a stream of touch points into a smoothed stroke and draws it. addPoint keeps a sliding
 * window of up to four raw points. Once four are present, it derives control points from the two
 * overlapping triples and builds a cubic segment between the middle two. addBezier appends that
 * segment to timedPointList, trims the oldest segments past maxPoint and rebuilds the whole Path.
 * The dirty rectangle is recomputed during each rebuild; getDirtyRect pads it and adds the area of
 * the icon that drawBitmap draws at the latest raw point.
 */
using Android.Content;
using Android.Graphics;
using FenroRa;
using System;
using System.Collections.Generic;

namespace DroidLib.Bezier
{
    public class PathPainter
    {
        /// <summary>
        /// Base size of the touch-point icon, before the setting-driven scale in
        /// getTouchPointIconSize.
        /// </summary>
        private const float W = 50;
        /// <summary>
        /// Bounds of the current path's points. addBezier resets it to the first point and grows it
        /// on every rebuild.
        /// </summary>
        private RectF mDirtyRect;
        /// <summary>
        /// Sliding window of raw points, never longer than four between calls to addPoint.
        /// </summary>
        private List<TimedPoint> mPoints;
        private Context context;
        /// <summary>
        /// calculateCurveControlPoints returns this same instance every time, so callers must read
        /// its fields before the next call.
        /// </summary>
        private ControlTimedPoints mControlTimedPointsCached = new ControlTimedPoints();
        private Bezier mBezierCached = new Bezier();
        private Paint mPaint = new Paint();
        private Path path = new Path();
        /// <summary>
        /// Upper bound on timedPointList length. With the default of 50, the list settles at 49
        /// entries: one start point plus 16 segments.
        /// </summary>
        private int maxPoint = 50;
        /// <summary>
        /// A start point followed by the (control, control, end) triple of every retained segment.
        /// The path is rebuilt from this list.
        /// </summary>
        private List<TimedPoint> timedPointList = new List<TimedPoint>();
        public PathPainter(Context context)
        {
            this.context = context;
            mDirtyRect = new RectF();
            mPoints = new List<TimedPoint>();

            mPaint.AntiAlias = true;
            mPaint.SetStyle(Paint.Style.Stroke);
            mPaint.StrokeCap = Paint.Cap.Round;
            mPaint.StrokeJoin = Paint.Join.Round;
        }

        public void setStrokeWidth(float strokeWidth)
        {
            mPaint.StrokeWidth = strokeWidth;
        }

        public void setColor(int color)
        {
            mPaint.Color = new Color(color);
        }

        /// <summary>
        /// Returns true only when this point completed a new curve segment.
        /// </summary>
        public bool addPoint(float x, float y)
        {
            return addPoint(getNewPoint(x, y));
        }

        /// <summary>
        /// Draws the icon at the latest raw point, rotated to the direction from the point before
        /// it when there are at least two. With no points, nothing is drawn.
        /// </summary>
        internal void drawBitmap(Bitmap bitmap, Canvas canvas)
        {
            if (mPoints.Count == 0)
            {
                return;
            }
            TimedPoint lastPoint = mPoints[mPoints.Count - 1];
            Matrix matrix = new Matrix();
            matrix.Reset();
            if (mPoints.Count > 1)
            {
                TimedPoint PointBeforeLast = mPoints[mPoints.Count - 2];
                // Rotates about the bitmap's centre: shift the centre to the origin, rotate, then
                // shift back.
                matrix.PostTranslate((0 - bitmap.Width) / 2, (0 - bitmap.Height) / 2);
                matrix.PostRotate(getAngle(PointBeforeLast, lastPoint));
                matrix.PostTranslate(bitmap.Width / 2, bitmap.Height / 2);
            }

            float touchSize = getTouchPointIconSize();
            // Scales the bitmap to 2 * touchSize wide. With a TouchPointSize setting of 0 that is
            // 100 pixels.
            float scale = 2 * touchSize / bitmap.Width;
            matrix.PostScale(scale, scale);
            // After scaling, the top-left moves touchSize left of and above the point, so the
            // icon's width is centred on it.
            matrix.PostTranslate(lastPoint.X - touchSize, lastPoint.Y - touchSize);
            canvas.DrawBitmap(bitmap, matrix, mPaint);
        }

        private float getAngle(TimedPoint point1, TimedPoint point2)
        {
            // With screen y growing downward, moving straight down gives 0 degrees and moving
            // right gives -90.
            double angle = Math.Atan2(point1.X - point2.X, point2.Y - point1.Y);
            //因为一开始的方向被设定为了正北，所以要把坐标系顺时针转90度
            return (float)(180 / Math.PI * angle);
        }

        /// <summary>
        /// Appends the point and, once four exist, emits the curve between the middle two. Touches
        /// A, B, C give [A, A', B, C] and a segment from A' to B. Touch D then gives [A', B, C, D]
        /// and a segment from B to C, so the drawn stroke trails the latest touch by one point.
        /// </summary>
        private bool addPoint(TimedPoint newPoint)
        {
            mPoints.Add(newPoint);

            int pointsCount = mPoints.Count;
            if (pointsCount > 3)
            {
                ControlTimedPoints tmp = calculateCurveControlPoints(this.mPoints[0], this.mPoints[1], this.mPoints[2]);
                // c2 is copied out before the second call, because both calls return the same
                // cached object and the second call overwrites it.
                TimedPoint c2 = tmp.c2;
                tmp = calculateCurveControlPoints(this.mPoints[1], this.mPoints[2], this.mPoints[3]);
                TimedPoint c1 = tmp.c1;

                // The segment runs from mPoints[1] to mPoints[2], using the outgoing control of
                // the first triple and the incoming control of the second. addBezier copies the
                // point references out, so reusing the cached Bezier does not disturb earlier
                // segments.
                Bezier curve = this.mBezierCached.@set(this.mPoints[1], c2, c1, this.mPoints[2]);

                addBezier(curve);

                // Remove the first element from the list,
                // so that we always have no more than 4 timedPoints
                // in mPoints array.
                mPoints.RemoveAt(0);
                return true;
            }
            if (pointsCount == 1)
            {
                // To reduce the initial lag make it work with 3 points
                // by duplicating the first point
                TimedPoint firstPoint = mPoints[0];
                mPoints.Add(getNewPoint(firstPoint.X, firstPoint.Y));
            }
            return false;
        }

        public void setMaxPoint(int maxPoint)
        {
            this.maxPoint = maxPoint;
        }

        private void addBezier(Bezier curve)
        {
            // Only the very first segment contributes its start point. Later segments start where
            // the previous one ended, so only their two controls and end are appended.
            if (timedPointList.Count == 0)
            {
                timedPointList.Add(curve.startPoint);
            }
            timedPointList.Add(curve.control1);
            timedPointList.Add(curve.control2);
            timedPointList.Add(curve.endPoint);
            // Points are dropped a whole segment (three points) at a time, so the list always
            // begins on a segment end and the loop below groups complete triples.
            while (timedPointList.Count > maxPoint)
            {
                timedPointList.RemoveRange(0, 3);
            }
            // The whole path is rebuilt from the list for every new segment, so trimming old
            // points also removes them from the drawing.
            path.Rewind();


            TimedPoint p = timedPointList[0];
            path.MoveTo(p.X, p.Y);
            // The rectangle starts as a zero-size box at the first point. A cubic lies within the
            // hull of its four points, so growing it by every control and end point bounds the
            // whole path.
            mDirtyRect.Set(p.X, p.Y, p.X, p.Y);
            // The list holds a start point and whole segments; with 49 points the loop draws
            // through index 48.
            for (int i = 0; i < timedPointList.Count - 3;)//因为bezier[i]是BezierCurveTo(bezier[i+1],bezier[i+2],bezier[i+3])实现了绘制到Bezier[i+3]的曲线
            {
                // Reads indices i+1 to i+3 and leaves i on that segment's end, which is the start
                // of the next triple: i = 0 reads 1, 2, 3 and ends at 3.
                TimedPoint t1 = timedPointList[i += 1];
                expandDirtyRect(t1);
                TimedPoint t2 = timedPointList[i += 1];
                expandDirtyRect(t2);
                TimedPoint t3 = timedPointList[i += 1];
                expandDirtyRect(t3);

                path.CubicTo(t1.X, t1.Y, t2.X, t2.Y, t3.X, t3.Y);
            }
        }

        private void expandDirtyRect(TimedPoint timedPoint)
        {
            expandDirtyRect(timedPoint.X, timedPoint.Y);
        }

        /// <summary>
        /// Uses the caller's paint; the parameter hides the field of the same name. The overload
        /// below uses the configured one.
        /// </summary>
        public void drawPath(Canvas canvas, Paint mPaint)
        {
            canvas.DrawPath(path, mPaint);
        }

        public void drawPath(Canvas canvas)
        {
            canvas.DrawPath(path, mPaint);
        }

        public static int convertDpToPx(Context context, float dp)
        {
            // Rounds density times dp: at density 2, 4 dp gives 8 px.
            return (int)Math.Round(context.Resources.DisplayMetrics.Density * dp);
        }

        /// <summary>
        /// Grows the rectangle to include the point. It only shrinks when addBezier resets it.
        /// </summary>
        private void expandDirtyRect(float historicalX, float historicalY)
        {
            if (historicalX < mDirtyRect.Left)
            {
                mDirtyRect.Left = historicalX;
            }
            else if (historicalX > mDirtyRect.Right)
            {
                mDirtyRect.Right = historicalX;
            }
            if (historicalY < mDirtyRect.Top)
            {
                mDirtyRect.Top = historicalY;
            }
            else if (historicalY > mDirtyRect.Bottom)
            {
                mDirtyRect.Bottom = historicalY;
            }
        }


        /// <summary>
        /// Pads the path bounds by twice the stroke width treated as dp: stroke 4 at density 2
        /// gives 8 px, so padding 16. When raw points exist, it also adds a square of half-side
        /// icon size around the latest point, the area drawBitmap covers.
        /// </summary>
        public Rect getDirtyRect()
        {
            float rectPadding = 2 * convertDpToPx(context, this.mPaint.StrokeWidth);
            Rect dirtyRect = new Rect((int)(this.mDirtyRect.Left - rectPadding),
                                          (int)(this.mDirtyRect.Top - rectPadding),
                                          (int)(this.mDirtyRect.Right + rectPadding),
                                          (int)(this.mDirtyRect.Bottom + rectPadding)
            );
            if (mPoints.Count == 0)
            {
                return dirtyRect;
            }
            TimedPoint last = mPoints[mPoints.Count - 1];

            float pointSize = getTouchPointIconSize();
            Rect tranDirtyRect = new Rect((int)(last.X - pointSize),
                                          (int)(last.Y - pointSize),
                                          (int)(last.X + pointSize),
                                          (int)(last.Y + pointSize)
            );
            dirtyRect.Union(tranDirtyRect);
            return dirtyRect;
        }

        /// <summary>
        /// Reads the TouchPointSize setting on every call. A setting of 20 doubles W to 100; 0
        /// leaves it at 50.
        /// </summary>
        private static float getTouchPointIconSize()
        {
            int TouchPointIconSize = AppSet.Instance.getInt("TouchPointSize");
            float ratio = 1 + TouchPointIconSize / 20f;
            return W * ratio;
        }

        /// <summary>
        /// Builds smoothing controls around s2. It takes midpoints m1 of s1-s2 and m2 of s2-s3,
        /// picks the point on m1-m2 set by the ratio of the two side lengths, and shifts both
        /// midpoints so that point lands on s2. For s1=(0,0), s2=(10,0), s3=(10,10): m1=(5,0),
        /// m2=(10,5), k=0.5, cm=(7.5,2.5), shift (2.5,-2.5), giving (7.5,-2.5) and (12.5,2.5).
        /// </summary>
        private ControlTimedPoints calculateCurveControlPoints(TimedPoint s1, TimedPoint s2, TimedPoint s3)
        {
            float dx1 = s1.X - s2.X;
            float dy1 = s1.Y - s2.Y;
            float dx2 = s2.X - s3.X;
            float dy2 = s2.Y - s3.Y;

            float m1X = (s1.X + s2.X) / 2.0f;
            float m1Y = (s1.Y + s2.Y) / 2.0f;
            float m2X = (s2.X + s3.X) / 2.0f;
            float m2Y = (s2.Y + s3.Y) / 2.0f;

            float l1 = (float)Math.Sqrt(dx1 * dx1 + dy1 * dy1);
            float l2 = (float)Math.Sqrt(dx2 * dx2 + dy2 * dy2);


            float dxm = (m1X - m2X);
            float dym = (m1Y - m2Y);
            float k = l2 / (l1 + l2);
            // If all three points are equal, l1 + l2 is zero and k is 0/0 = NaN. Setting k = 0
            // leaves both controls on s2, where the midpoints already coincide.
            if (float.IsNaN(k))
            {
                k = 0;
            }
            float cmX = m2X + dxm * k;
            float cmY = m2Y + dym * k;

            float tx = s2.X - cmX;
            float ty = s2.Y - cmY;

            return mControlTimedPointsCached.@set(getNewPoint(m1X + tx, m1Y + ty), getNewPoint(m2X + tx, m2Y + ty));
        }

        /// <summary>
        /// Each call makes a new TimedPoint stamped with the current time.
        /// </summary>
        public TimedPoint getNewPoint(float x, float y)
        {
            TimedPoint timedPoint = new TimedPoint();
            return timedPoint.@set(x, y);
        }

        public bool isEmpty()
        {
            return path.IsEmpty;
        }

        /// <summary>
        /// Empties both point lists, so the next addPoint starts a fresh stroke with the
        /// first-point duplication.
        /// </summary>
        public void clear()
        {
            path.Rewind();
            mPoints.Clear();
            timedPointList.Clear();
        }
    }
}
