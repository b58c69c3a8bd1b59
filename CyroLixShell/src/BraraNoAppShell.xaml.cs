/*
 * Acts as the app's shell: it registers named page routes and binds to itself so the flyout can
 * reach its commands. When shown and authorized, it uploads pending settings. The flyout commands
 * close the flyout and then navigate to login, subscription info or debug pages, or open email.
 * OpenFilePage picks a page by file extension.
 */
using System;
using System.Windows.Input;

using Xamarin.Forms;

using FenroRa;

using EvlaBex;
using IxnoVel.Agency;
using CyroLix.Subscribe;

namespace CyroLix.Shell
{
    public partial class BraraNoAppShell : Xamarin.Forms.Shell
    {
        #region 属性

        /// <summary>
        /// Each read builds a new Command wrapping a private handler, reachable through the binding
        /// context set in the constructor.
        /// </summary>
        public ICommand OpenAccountCommand => new Command(() => { openAccount(); });
        public ICommand ShowDebugCommand => new Command(() => { showDebugPage(); });
        public ICommand ContactBraranoCommand => new Command(() => { contactBrarano(); });
        #endregion
        #region 构造方法与初始化

        public BraraNoAppShell()
        {
            InitializeComponent();

            // Routes must exist before any GoToAsync call below uses these names.
            RegisterRoutes();
            BindingContext = this;
        }

        protected override async void OnAppearing()
        {
            base.OnAppearing();

            // Unauthorized sessions skip both uploads.
            if (!await SubscribeNativeClientProvider.isAuthorize())
            {
                return;
            }

            #region 异步执行上传各项设置到线上服务器

            // Settings upload finishes before the content settings check starts.
            ConfigOnlineAgency configOnlineAgency = new ConfigOnlineAgency();
            if (configOnlineAgency.IsNeedToUpload)
            {
                await configOnlineAgency.Upload();
            }

            ContentConfigOnlineAgency configContentAgency = new ContentConfigOnlineAgency();
            if (configContentAgency.IsNeedToUpload)
            {
                await configContentAgency.Upload();
            }

            #endregion
        }

        private void RegisterRoutes()
        {

            Routing.RegisterRoute("login", typeof(LoginPage));
            Routing.RegisterRoute("subscribeInfo", typeof(SubscribeInformationPage));
            Routing.RegisterRoute("manageTheme", typeof(NewInterface.ManageThemePage));
            Routing.RegisterRoute("manageFile", typeof(NewInterface.ManageFilePage));
            Routing.RegisterRoute("debugPage", typeof(DebugPage));
        }

        #endregion

        #region 公开成员方法

        public async void OpenFilePage(string path)
        {
            // "a.th" and "a.bin" go to theme management, anything else to file management; the
            // path itself is not passed on.
            if(path.EndsWith(".th",StringComparison.CurrentCulture) || path.EndsWith(".bin", StringComparison.CurrentCulture))
            {
                await Xamarin.Forms.Shell.Current.GoToAsync("manageTheme");
            }
            else
            {
                await Xamarin.Forms.Shell.Current.GoToAsync("manageFile");
            }
        }
        #endregion

        #region 内部方法

        private async void openAccount()
        {
            AppSet mSet = AppSet.Instance;
            // An empty or null first id falls back to the second; login is shown only when both
            // are empty or null.
            string uuid = mSet.getStr("SUBSCRIBE_1");
            if (uuid == null || uuid.Equals(""))
                uuid = mSet.getStr("SUBSCRIBE_9");

            FlyoutIsPresented = false;
            if(uuid == null || uuid.Equals(""))
            {
                await Current.GoToAsync("login");
                return;
            }

            await Current.GoToAsync("subscribeInfo");
        }

        private async void showDebugPage()
        {
            FlyoutIsPresented = false;
            await Current.GoToAsync("debugPage");
        }

        private void contactBrarano()
        {
            // Uses the platform's registered IEmail implementation.
            DependencyService.Get<IEmail>().openEmail();
        }
        #endregion
    }
}
