/*
 * Turns the statistics the base board reads into a bar chart: generateChartView takes the theme's
 * foreground color from the context and passes it with the points to Chart, which draws every bar,
 * value and date in that one color, and each refresh replaces the old Chart.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Android.Content;
using Android.Graphics;
using Android.Views;
using FenroRa;
using FenroRa.theme.item;

namespace DroidLib
{
    /// <summary>
    /// The input statistics as a bar chart: a bar a day, today first, its value above it and its
    /// date below.
    /// </summary>
    public class InputStatisticChartBoard : InputStatisticBoard
    {
        public InputStatisticChartBoard(Context context) : base(context)
        {
        }

        protected override async Task<View> generateChartView(List<DataPoint> dataPoints)
        {
            var color = await (Context as IThemEnble_Droid).getTheme().getThemeItem(ThemeColorItem.FOREGROUND_COLOR);
            return new Chart(Context, dataPoints, color);
        }

        private class Chart : SHView
        {
            private readonly List<DataPoint> points;
            private readonly Paint paint = new Paint { AntiAlias = true };

            public Chart(Context context, List<DataPoint> points, Color color) : base(context)
            {
                this.points = points;
                paint.Color = color;
                paint.TextAlign = Paint.Align.Center;
            }

            protected override void OnDraw(Canvas canvas)
            {
                // Each point gets an equal column w wide; line, a tenth of the height, is both the
                // text size and the margin unit, and the bar baseline sits 1.5 lines up to leave
                // room for the date.
                float w = Width / (float)Math.Max(1, points.Count), line = Height / 10f, bottom = Height - line * 1.5f;
                int max = Math.Max(1, points.Max(p => p.Value));
                paint.TextSize = line;
                for (int i = 0; i < points.Count; i++)
                {
                    // Bars scale by their share of the largest value over the space from baseline
                    // to two lines below the top, so a label fits above the tallest; e.g. Height
                    // 400: bottom 340, half of max tops at 340 - 260 * 0.5 = 210.
                    float x = w * i + w / 2, top = bottom - (bottom - line * 2) * points[i].Value / max;
                    canvas.DrawRect(new RectF(x - w / 4, top, x + w / 4, bottom), paint);
                    canvas.DrawText(points[i].Value.ToString(), x, top - line / 4, paint);
                    canvas.DrawText(points[i].DateTime.ToString("M/d"), x, Height - line / 4, paint);
                }
            }
        }
    }
}
