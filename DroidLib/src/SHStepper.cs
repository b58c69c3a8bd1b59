/*
 * Draws a bordered box with a minus sign, the value and a plus sign across its left, middle and
 * right thirds, and turns a finger lifted over the left or right third into a step of one. Value
 * clamps whatever it is given and redraws; a touch step the clamp would cancel is dropped, so the
 * listener hears only real changes.
 */
using System;
using Android.Content;
using Android.Graphics;
using Android.Views;
using FenroRa;

namespace DroidLib
{
    /// <summary>
    /// A "−  value  +" stepper placed by its fractional rectangle: a tap on either end steps the
    /// value by one within MinValue and MaxValue and tells the listener, first as the changing
    /// value, then as the value to keep.
    /// </summary>
    public class SHStepper : View, ISHLayout, IOnViewBeRemoved
    {
        public class SGStepperListener
        {
            public Action<SHStepper, int> OnValueChanging { get; }
            public Action<SHStepper, int> OnValueChanged { get; }

            public SGStepperListener(Action<SHStepper, int> onValueChanging, Action<SHStepper, int> onValueChanged)
            {
                OnValueChanging = onValueChanging;
                OnValueChanged = onValueChanged;
            }
        }

        private SHParament parament = new SHParament(0, 0, 1, 1);
        private readonly Paint paint = new Paint { AntiAlias = true };
        private SGStepperListener listener;
        private Color borderColor = Color.Black;
        private int value;

        public SHStepper(Context context) : base(context)
        {
        }

        public int MinValue { get; set; }
        public int MaxValue { get; set; } = int.MaxValue;

        public int Value
        {
            get => value;
            set
            {
                // Setting directly is clamped too, e.g. with MinValue 0 and MaxValue 10, setting
                // 15 stores 10.
                this.value = Math.Clamp(value, MinValue, MaxValue);
                Invalidate();
            }
        }

        public void SetBorderColor(int color) => borderColor = new Color(color);

        public void SetValueChangedlistener(SGStepperListener listener) => this.listener = listener;

        protected override void OnDraw(Canvas canvas)
        {
            paint.Color = borderColor;
            paint.SetStyle(Paint.Style.Stroke);
            paint.StrokeWidth = 2;
            // The rectangle is inset by one pixel so the 2 px stroke, centred on its edges, stays
            // inside the view.
            canvas.DrawRect(new RectF(1, 1, Width - 1, Height - 1), paint);
            paint.SetStyle(Paint.Style.Fill);
            paint.TextSize = Height * 0.4f;
            paint.TextAlign = Paint.Align.Center;
            float y = Height * 0.65f;
            canvas.DrawText("−", Width / 6f, y, paint);
            canvas.DrawText(value.ToString(), Width / 2f, y, paint);
            canvas.DrawText("+", Width * 5 / 6f, y, paint);
        }

        public override bool OnTouchEvent(MotionEvent e)
        {
            // Only the lift of a finger counts, and only while it is within the view's height;
            // returning true for every event keeps the gesture with this view so the up event
            // arrives.
            if (e.Action == MotionEventActions.Up && e.GetY() >= 0 && e.GetY() <= Height)
            {
                int step = e.GetX() < Width / 3f ? -1 : e.GetX() > Width * 2 / 3f ? 1 : 0;
                // At a bound the step is ignored: with MaxValue 10 and value 10, a tap on plus
                // clamps back to 10, so nothing is set or reported.
                if (step != 0 && Math.Clamp(value + step, MinValue, MaxValue) != value)
                {
                    Value = value + step;
                    // Both callbacks receive the new, already clamped value.
                    listener?.OnValueChanging?.Invoke(this, value);
                    listener?.OnValueChanged?.Invoke(this, value);
                }
            }
            return true;
        }

        public SHLayoutType LayoutType { get; set; }

        public ref readonly SHParament GetLayoutParament() => ref parament;

        public void SetLayoutParament(float left, float top, float W, float H) => parament = new SHParament(left, top, W, H);

        public virtual void OnBeRemoved() => Dispose();
    }
}
