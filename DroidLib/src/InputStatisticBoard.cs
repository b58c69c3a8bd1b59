/*
 * Shows an input-statistics chart in the top nine tenths of the view, with a toggle button in the
 * bottom tenth. The constructor adds the chart container before init runs. init styles the button,
 * wires its click to flip isDrawFast and relabel it, then does the first refresh. refreshData
 * reads the data set selected by isDrawFast, builds the chart through the virtual
 * generateChartView, and replaces whatever the container held with it.
 */
using Android.Content;
using FenroRa;
using FenroRa.qwerty;
using System.Collections.Generic;
using System;
using Android.Views;
using DroidLib.GUI.Qwerty;
using System.Threading.Tasks;

namespace DroidLib
{
    public class InputStatisticBoard : SHLayout
    {
        private SHLayout container;

        /// <summary>
        /// Starts true, so the first refresh reads the fast-speed data while the button shows
        /// checkSumData. Each click flips it.
        /// </summary>
        private bool isDrawFast = true;

        string checkFastData = "查看日最快输入速度";
        string checkSumData = "查看日输入总计";
        public InputStatisticBoard(Context context) : base(context)
        {
            container = new SHLayout(context);
            container.SetLayoutParament(0, 0, 1, 0.9f);
            AddView(container);
            init(context);
        }

        private async void init(Context context)
        {
            // The context must implement IThemEnble_Droid; otherwise the as-cast yields null and
            // getTheme throws.
            var theme = (context as IThemEnble_Droid).getTheme();
            var button = new SHButton(context)
            {
                Text = checkSumData,
            };
            button.SetTextColor(await theme.getThemeItem(FenroRa.theme.item.ThemeColorItem.FOREGROUND_COLOR));
            AddView(button);
            button.SetLayoutParament(0.25f, 0.9f, 0.5f, 0.1f);
            button.clickInside = (SHButton sender) =>
            {
                var sd = sender;
                isDrawFast = !isDrawFast;
                // The label names the mode the next click switches to, not the mode being shown.
                if (isDrawFast)
                {
                    sd.Text = checkSumData;
                }
                else
                {
                    sd.Text = checkFastData;
                }
                refreshData();
            };
            refreshData();
        }

        public async void refreshData()
        {
            var datas = await InputStatistician.Instance.readData(isDrawFast);
            var chart = await generateChartView(datas);
            container.RemoveAllViews();
            container.AddView(chart);
        }

        protected virtual async Task<View> generateChartView(List<DataPoint> dataPoints)
        {
            return null;
        }
    }
}
