/*
 * A trigger action that pulses an element: it grows to Scale around Anchor, then shrinks back to
 * normal size, each half taking half of Length.
 */
using System;
using Xamarin.Forms;

namespace CyroLix
{
    public class ScaleUpAndDownAction : TriggerAction<VisualElement>
    {
        public ScaleUpAndDownAction()
        {
            // Anchor (0.5, 0.5) is the element's center, so it grows evenly in all directions.
            Anchor = new Point(0.5, 0.5);
            Scale = 1.2;
            Length = 250;
        }
        public Point Anchor
        {
            set;
            get;
        }
        public double Scale
        {
            set;
            get;
        }

        public int Length
        {
            set;
            get;
        }
        /// <summary>
        /// async void lets the trigger fire without waiting for the animation to finish.
        /// </summary>
        protected async override void Invoke(VisualElement visual)
        {
            visual.AnchorX = Anchor.X;
            visual.AnchorY = Anchor.Y;

            // With the default Length of 250, each half lasts 125 ms.
            await visual.ScaleTo(Scale, (((uint)Length) / 2), Easing.SinOut);
            await visual.ScaleTo(1, (((uint)Length) / 2), Easing.SinIn);
        }
    }
}
