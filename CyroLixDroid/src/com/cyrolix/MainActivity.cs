using System.IO;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.OS;
using CyroLix.Droid;
using CyroLix.Droid.dependency_service_implentment;
using CyroLix.Shell;
using DroidLib;
using FenroRa;
using FenroRa.base_interface;
using GalvoRioApiShareLib;
using GalvoRioIAPForms;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

namespace com.cyrolix
{
    /// <summary>
    /// The settings app: starts Forms over this activity, registers the platform services its pages
    /// ask for, and hands the pickers' results and the files other apps send to the app. It holds
    /// the theme of the keyboard preview the theme editor shows.
    /// </summary>
    public class MainActivity : FormsAppCompatActivity, IThemEnble_Droid
    {
        /// <summary>
        /// Set by the picture picker after it starts the picker; completed with the picked
        /// picture's stream, or null when nothing was picked.
        /// </summary>
        public TaskCompletionSource<Stream> PickImageTaskCompletionSource { set; get; }

        BraraNoApp app;
        Theme_Droid theme;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            Forms.Init(this, savedInstanceState);
            MainContext.InitWithActivity(this);
            // The dictionaries and settings the pages read, as the keyboard service sets them up.
            Initer.Init(this);
            // The licence check, as the keyboard service answers it.
            Authorizer.AuthorizeFunc = () => LorreTia.ActivitCodeChecker.isAuthorize;
            DependencyService.Register<IAppSet, AppSet_Droid>();
            DependencyService.Register<IActivateIME, ActivateIME_Droid>();
            DependencyService.Register<IDataBaseSwapPath, DatabaseImportSwapPath_Droid>();
            DependencyService.Register<IDialog, Dialog_Droid>();
            DependencyService.Register<IEmail, Email_Droid>();
            DependencyService.Register<IErrorReportFile, ErrorReporterFile_Droid>();
            DependencyService.Register<IFile, File_Droid>();
            DependencyService.Register<IFilePicker, FIlePicker_Droid>();
            DependencyService.Register<IGetVersion, GetVersion_Droid>();
            DependencyService.Register<IGoto, GotoGroup_Droid>();
            DependencyService.Register<IImportFilesDirectoryPath, ImportFilesDirectoryPath_Droid>();
            DependencyService.Register<IInstallApk, InstallApk_Drod>();
            DependencyService.Register<IPay, TrPay_Droid>();
            DependencyService.Register<IPicturePicker, PicturePickerImplementation>();
            DependencyService.Register<IRequestPermission, RequestPremission_Droid>();
            DependencyService.Register<IShare, Share_Droid>();
            DependencyService.Register<IThemeFilesDirectoryPath, ThemeFileDirectoryPath_Droid>();
            DependencyService.Register<IThemePath, IThemePath_Droid>();
            // The vendor's sign-in and in-app purchase services.
            AccountCore.CreateManagerFunc = () => new AccountManager();
            IAPCore.CreateIAPerFunc = () => new IAPer();
            LoadApplication(app = new BraraNoApp());
            OpenSentFile(Intent);
        }

        protected override void OnNewIntent(Intent intent)
        {
            base.OnNewIntent(intent);
            OpenSentFile(intent);
        }

        protected override void OnActivityResult(int requestCode, Result resultCode, Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);
            AccountCore.CheckSignInResult(requestCode, data);
            IAPCore.CheckPurchaseResult(requestCode, data);
            bool picked = resultCode == Result.Ok && data?.Data != null;
            if (requestCode == ParameterPool.PickImageId)
            {
                PickImageTaskCompletionSource?.TrySetResult(picked ? ContentResolver.OpenInputStream(data.Data) : null);
            }
            else if (picked && requestCode == ParameterPool.PickThemeId)
            {
                app.OpenFile(CopyIn(data.Data, DependencyService.Get<IThemeFilesDirectoryPath>()));
            }
            else if (picked && requestCode == ParameterPool.PickFileId)
            {
                app.OpenFile(CopyIn(data.Data, DependencyService.Get<IImportFilesDirectoryPath>()));
            }
        }

        /// <summary>
        /// A file another app opens with this one goes to the theme folder (.th, .bin) or the
        /// import folder, and its page opens.
        /// </summary>
        void OpenSentFile(Intent intent)
        {
            if (intent?.Data == null)
            {
                return;
            }
            string name = intent.Data.LastPathSegment;
            IFilesDirectoryPath folder = name.EndsWith(".th") || name.EndsWith(".bin")
                ? DependencyService.Get<IThemeFilesDirectoryPath>()
                : DependencyService.Get<IImportFilesDirectoryPath>();
            app.OpenFile(CopyIn(intent.Data, folder));
        }

        public Theme_Droid getTheme()
        {
            return theme;
        }

        public void setTheme(Theme_Droid theme)
        {
            this.theme = theme;
        }

        string CopyIn(Android.Net.Uri uri, IFilesDirectoryPath folder)
        {
            string path = Path.Combine(folder.Get(), uri.LastPathSegment);
            using (Stream input = ContentResolver.OpenInputStream(uri))
            using (Stream output = File.Create(path))
            {
                input.CopyTo(output);
            }
            return path;
        }
    }
}
