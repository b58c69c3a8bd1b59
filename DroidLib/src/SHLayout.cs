using System;
using Android.Content;
using Android.Runtime;
using Android.Views;
using FenroRa;

namespace DroidLib
{
    /// <summary>
    /// A view group that places each child by its fractional rectangle (ISHLayout: x, y, width and
    /// height as shares of this view); a child without one fills the view.
    /// </summary>
    public class SHLayout : ViewGroup, ISHLayout, IOnViewBeRemoved
    {
        private SHParament parament = new SHParament(0, 0, 1, 1);

        public virtual SHLayoutType LayoutType { get; set; }

        public bool IsDisposed { get; private set; }

        public SHLayout(Context context) : base(context)
        {
        }

        public SHLayout(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public ref readonly SHParament GetLayoutParament() => ref parament;

        public void SetLayoutParament(float left, float top, float W, float H)
        {
            parament = new SHParament(left, top, W, H);
            RequestLayout();
        }

        /// <summary>
        /// One line, each child as wide as the others.
        /// </summary>
        public void addSHLayoutLineAverage(ISHLayout[] layouts) => addSHLayoutLineByWeight(layouts, average(layouts.Length));

        public void addSHLayoutLineByWeight(ISHLayout[] layouts, float[] weights)
        {
            var shares = share(weights, 0);
            for (int i = 0; i < layouts.Length; i++)
            {
                layouts[i].SetLayoutParament(shares[i].start, 0, shares[i].size, 1);
                AddView((View)layouts[i]);
            }
        }

        /// <summary>
        /// One column, each child as high as the others.
        /// </summary>
        public void addSHLayoutRowAverage(params ISHLayout[] layouts) => addSHLayoutRowAverage(0, layouts);

        /// <summary>
        /// One column of equal rows with space (a share of the height) between them.
        /// </summary>
        public void addSHLayoutRowAverage(double space, ISHLayout[] layouts)
        {
            var shares = share(average(layouts.Length), (float)space);
            for (int i = 0; i < layouts.Length; i++)
            {
                layouts[i].SetLayoutParament(0, shares[i].start, 1, shares[i].size);
                AddView((View)layouts[i]);
            }
        }

        public void addSHLayoutRowByWeight(ISHLayout[] layouts, float[] weights)
        {
            var shares = share(weights, 0);
            for (int i = 0; i < layouts.Length; i++)
            {
                layouts[i].SetLayoutParament(0, shares[i].start, 1, shares[i].size);
                AddView((View)layouts[i]);
            }
        }

        /// <summary>
        /// Equal rows, each row's children equally wide; the children are this view's own, so a
        /// board finds each key among its children.
        /// </summary>
        public void addSHLayoutMatrixAverage(ISHLayout[][] matrix)
        {
            var rows = share(average(matrix.Length), 0);
            for (int i = 0; i < matrix.Length; i++)
            {
                var columns = share(average(matrix[i].Length), 0);
                for (int j = 0; j < matrix[i].Length; j++)
                {
                    matrix[i][j].SetLayoutParament(columns[j].start, rows[i].start, columns[j].size, rows[i].size);
                    AddView((View)matrix[i][j]);
                }
            }
        }

        private static float[] average(int count)
        {
            var weights = new float[count];
            Array.Fill(weights, 1f);
            return weights;
        }

        private static (float start, float size)[] share(float[] weights, float space)
        {
            float sum = 0;
            foreach (var w in weights)
                sum += w;
            var result = new (float start, float size)[weights.Length];
            float room = 1 - space * Math.Max(0, weights.Length - 1), start = 0;
            for (int i = 0; i < weights.Length; i++)
            {
                float size = sum > 0 ? room * weights[i] / sum : 0;
                result[i] = (start, size);
                start += size + space;
            }
            return result;
        }

        protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
        {
            SetMeasuredDimension(GetDefaultSize(0, widthMeasureSpec), GetDefaultSize(0, heightMeasureSpec));
        }

        protected override void OnLayout(bool changed, int l, int t, int r, int b)
        {
            LayoutByParament(this, r - l, b - t);
        }

        /// <summary>
        /// Lays the children of group out in a w by h area by their fractional rectangles.
        /// </summary>
        internal static void LayoutByParament(ViewGroup group, int w, int h)
        {
            for (int i = 0; i < group.ChildCount; i++)
            {
                var child = group.GetChildAt(i);
                var p = child is ISHLayout layout ? layout.GetLayoutParament() : new SHParament(0, 0, 1, 1);
                int left = (int)Math.Round(p.XRate * w), top = (int)Math.Round(p.YRate * h);
                int right = (int)Math.Round((p.XRate + p.WidthRate) * w), bottom = (int)Math.Round((p.YRate + p.HeightRate) * h);
                child.Measure(MeasureSpec.MakeMeasureSpec(right - left, MeasureSpecMode.Exactly), MeasureSpec.MakeMeasureSpec(bottom - top, MeasureSpecMode.Exactly));
                child.Layout(left, top, right, bottom);
            }
        }

        /// <summary>
        /// The view leaves the keyboard: its children are told, then it is released.
        /// </summary>
        public virtual void OnBeRemoved()
        {
            for (int i = 0; i < ChildCount; i++)
            {
                (GetChildAt(i) as IOnViewBeRemoved)?.OnBeRemoved();
            }
            Dispose();
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
            IsDisposed = true;
        }
    }
}
