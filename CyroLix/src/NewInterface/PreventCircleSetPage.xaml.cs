/*
 * Lets the user tune three parameters of a prevent-circle shape with sliders and previews the
 * shape on a Skia canvas. The constructor restores the saved values from AppSet. Each slider
 * handler saves its value with an offset of 100 and redraws. The paint handler builds a
 * PreventCirclePath from the current slider values and draws its rectangle path solid, with the
 * circle path dashed over it.
 */
using SkiaSharp;
using SkiaSharp.Views.Forms;
using SuiHanGLForSkia;
using FenroRa;
using Xamarin.Forms;

namespace CyroLix.NewInterface
{

    public partial class PreventCircleSetPage : ContentPage
    {
        protected SKPaint strokePaint = new SKPaint
        {
            Style = SKPaintStyle.Stroke,
            Color = SKColors.Black,
            IsAntialias = true,
            StrokeWidth = 3
        };
        protected SKPaint dottedStrokePaint = new SKPaint
        {
            Style = SKPaintStyle.Stroke,
            Color = SKColors.Blue.WithAlpha(0x7F),
            StrokeWidth = 3,
            IsAntialias = true,
            PathEffect = SKPathEffect.CreateDash(new float[] { 7, 7 }, 0)
        };
        protected SKPaint fillStrokePaint = new SKPaint
        {
            Style = SKPaintStyle.Fill,
            Color = SKColors.Red.WithAlpha(0x7F),
            StrokeWidth = 3,
            IsAntialias = true,
            PathEffect = SKPathEffect.CreateDash(new float[] { 7, 7 }, 0)
        };


        public PreventCircleSetPage()
        {
            InitializeComponent();

            var rx = AppSet.Instance.getInt(ParameterPool.PREVENT_CIRCLE_RR);
            // A stored 0 restores the default of 20. Any other value is reversed from the +100
            // offset, so a stored 130 puts the slider at 30.
            valueSliderRr.Value = (double)(rx==0? 20 : rx-100 );

            var rxx = AppSet.Instance.getInt(ParameterPool.PREVENT_CIRCLE_RX);
            valueSliderRx.Value = (double)(rxx==0? 20 : rxx-100 );

            var ry = AppSet.Instance.getInt(ParameterPool.PREVENT_CIRCLE_RY);
            valueSliderRy.Value = (double)(ry==0? 20 : ry-100 );
        }

        void OnSliderValueRxChanged(object sender, ValueChangedEventArgs args)
        {
            testEntry.Unfocus();
            // Truncates to int and adds 100, which the constructor subtracts again on load; a
            // slider value of 25.7 stores 125.
            AppSet.Instance.save(ParameterPool.PREVENT_CIRCLE_RX,(int)valueSliderRx.Value + 100);
            canvasView.InvalidateSurface();
        }
        
        void OnSliderValueRyChanged(object sender, ValueChangedEventArgs args)
        {
            testEntry.Unfocus();
            AppSet.Instance.save(ParameterPool.PREVENT_CIRCLE_RY,(int)valueSliderRy.Value + 100);
            canvasView.InvalidateSurface();
        }

        void OnSliderValueRrChanged(object sender, ValueChangedEventArgs args)
        {
            testEntry.Unfocus();
            AppSet.Instance.save(ParameterPool.PREVENT_CIRCLE_RR,(int)valueSliderRr.Value + 100);
            canvasView.InvalidateSurface();
        }

        void OnCanvasViewPaintSurface(object sender, SKPaintSurfaceEventArgs args)
        {
            SKImageInfo info = args.Info;
            SKSurface surface = args.Surface;
            SKCanvas canvas = surface.Canvas;

            canvas.Clear();

            //01start 屏蔽圈的路 
            canvas.Translate(info.Width / 2f, info.Height / 2f);
            // Each slider value becomes a factor of value/100 + 1, so a slider at 20 gives 1.2.
            // The values 150 and 100 are passed as fixed arguments.
            PreventCirclePath p = new PreventCirclePath(150,100,(float)(valueSliderRr.Value/100d)+1,(float)(valueSliderRx.Value/100d)+1,(float)(valueSliderRy.Value/100d)+1);

            using (SKPath path1 = p.getRectPath())
            using (SKPath path2 = p.getCirclePath())
            {
                SKRect bounds;
                path1.GetTightBounds(out bounds);
                // The rectangle's tight bounds drive both the shift and the scale. Width/3 uses
                // integer division before dividing by the bounds width: a 900-pixel canvas gives
                // 300/bounds.Width on both axes, keeping the aspect ratio. Because the circle path
                // is drawn under the same transform, it stays aligned with the rectangle.
                canvas.Translate(-bounds.MidX, -bounds.MidY);
                canvas.Scale(info.Width / 3 / bounds.Width, info.Width / 3 / bounds.Width);
                canvas.DrawPath(path1, strokePaint);
                canvas.DrawPath(path2, dottedStrokePaint);
            }
        }
    }
}
