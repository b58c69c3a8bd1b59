/*
 * Shows a URL in a web view, with buttons that open it externally or share it through platform
 * services from DependencyService.
 */
using FenroRa;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CyroLix
{
    public partial class WebViewPage : ContentPage
    {
        private string title, path;
        public WebViewPage(string title, string path)
        {
            InitializeComponent();
            // Fields are set before the source, so the buttons still work if loading throws; the
            // alert is not awaited.
            try
            {
                this.title = title;
                this.path = path;
                webView.Source = path;
            }
            catch (Exception)
            {
                DisplayAlert("通知", "该内容无法访问。", "确定");
            }
        }

        private void jump_Clicked(object sender, EventArgs e)
        {
            DependencyService.Get<IGoto>().gotoUrl(path);
        }

        private void share_Clicked(object sender, EventArgs e)
        {
            DependencyService.Get<IShare>().shareUrl(title, path);
        }
    }
}
