/*
 * Sets up error reporting from a platform-supplied report file, then makes one shell the main page
 * and passes file-open requests to it.
 */
using System.Runtime.CompilerServices;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CyroLix.Shell
{
    public partial class BraraNoApp : Application
    {
        BraraNoAppShell shell;

        public BraraNoApp()
        {
            InitializeComponent();
            // The report file comes from DependencyService, so each platform project supplies its
            // own implementation.
            FenroRa.ErrorReporter.Init(DependencyService.Get<FenroRa.IErrorReportFile>());
            shell = new BraraNoAppShell();
            MainPage = shell;
        }
        /// <summary>
        /// Uses the shell created in the constructor.
        /// </summary>
        public void OpenFile(string path)
        {
            shell.OpenFilePage(path);
        }
        protected override void OnStart()
        {
            // Handle when your app starts
        }

        protected override void OnSleep()
        {
            // Handle when your app sleeps
        }

        protected override void OnResume()
        {
            // Handle when your app resumes
        }
    }
}
