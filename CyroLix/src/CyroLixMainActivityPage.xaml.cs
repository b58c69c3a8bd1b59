/*
 * Main tabbed page that opens a file by path: the extension picks one of two file pages, which is
 * pushed onto the second tab's navigation stack after that tab is selected.
 */
using SkiaSharp;
using CyroLix.NewInterface;
using FenroRa;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CyroLix
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CyroLixMainActivityPage : TabbedPage
    {
        public CyroLixMainActivityPage()
        {
            InitializeComponent();
            this.BarTextColor = Color.Black;
        }

        public async void OpenFilePage(string path)
        {
            IFilesDirectoryPath filesDirectoryPath;
            FilePage filePage;

            // Culture-sensitive suffix check: "x.th" or "x.bin" gets the theme page, and any other
            // path gets the import page.
            if (path.EndsWith(".th", StringComparison.CurrentCulture) || path.EndsWith(".bin", StringComparison.CurrentCulture))
            {
                filesDirectoryPath = DependencyService.Get<IThemeFilesDirectoryPath>();
                filePage = new ManageThemePage();
            }
            else
            {
                filesDirectoryPath = DependencyService.Get<IImportFilesDirectoryPath>();
                filePage = new ManageFilePage();
            }

            // Needs at least two tabs; the tab is selected first so the pushed page appears on the
            // active tab.
            this.CurrentPage = this.Children[1];
            await this.Children[1].Navigation.PushAsync(filePage);
        }
    }
}
