/*
 * A color picker panel where four sliders show their values as hex labels and preview the combined
 * RGBA color on a box. Clicking that box hides the panel and passes Target and the previewed color
 * to afterPickColor. initColor seeds the four channel values through the bound ColorMode.
 */
using BrivaDex.Model;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace BrivaDex.View
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ColorPickerView : ContentView
    {
        ColorMode viewModel;
        public object Target { set; get; }
        public Action<object, Color> afterPickColor;
        public ColorPickerView()
        {
            InitializeComponent();
            // The instance is kept in viewModel so initColor can later change the values the view
            // is bound to.
            this.BindingContext = viewModel = new ColorMode();
            boxView.BorderWidth = 1;
            boxView.BorderColor = Color.Black;
            boxView.Clicked += OkClicked;
        }

        void OnSliderValueChanged(object sender, ValueChangedEventArgs args)
        {
            if (sender == redSlider)
                redLabel.Text = string.Format("R:0x{0:X2}", (int)redSlider.Value);
            else if (sender == greenSlider)
                greenLabel.Text = string.Format("G:0x{0:X2}", (int)greenSlider.Value);
            else if (sender == blueSlider)
                blueLabel.Text = string.Format("B:0x{0:X2}", (int)blueSlider.Value);
            else if (sender == alphaSlider)
                alphaLabel.Text = string.Format("A:0x{0:X2}", (int)alphaSlider.Value);
 
            // The preview is rebuilt from all four sliders on every change, using the integer
            // 0–255 overload.
            boxView.BackgroundColor = Color.FromRgba((int)redSlider.Value, (int)greenSlider.Value, (int)blueSlider.Value, (int)alphaSlider.Value);
        }
        void OkClicked(object sender, EventArgs e)
        {
            // With no callback set, the click does nothing and the panel stays visible.
            if (afterPickColor != null)
            {
                this.IsVisible = false;
                afterPickColor(Target, boxView.BackgroundColor);
            }
        }
        void CancelClicked(object sender, EventArgs args)
        {
            this.IsVisible = false;
        }
        public void initColor(Color i)
        {
            // Components run from 0 to 1 and are scaled and truncated, so 0.5 becomes 127.
            viewModel.Red= (int)(i.R*255);
            viewModel.Green= (int)(i.G * 255);
            viewModel.Blue = (int)(i.B * 255);
            viewModel.Alpha = (int)(i.A * 255);

        }
    }
}
