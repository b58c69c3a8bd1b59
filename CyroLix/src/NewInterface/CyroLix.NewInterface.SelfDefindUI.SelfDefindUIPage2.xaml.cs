/*
 * A page for viewing and editing one theme file, named by the constructor argument. The
 * constructor names the shared IThemePath after that file, gives it to the board and wraps it in a
 * Theme_Form, which is then handed with the board to each of the five list views. A toolbar action
 * sheet offers sharing the file, setting it as the second theme, copying it under a new name, and
 * uploading it. ApplyTheme and setAsSecondTheme record theme choices as keys in IAppSet.
 */
using BrivaDex.Extension;
using BrivaDex.View;
using FenroRa;
using EvlaBex;
using System;
using System.IO;
using Xam.Plugin.TabView;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CyroLix.NewInterface
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SelfDefindUIPage2 : ContentPage
    {

        /// <summary>
        /// Two-way bindable, defaulting to 0, so the XAML tab view and this property can keep each
        /// other's selected tab in sync.
        /// </summary>
        public static readonly BindableProperty TabSelectedIndexProperty =
            BindableProperty.Create("TabSelectedIndex", typeof(int), typeof(SelfDefindUIPage2), 0, BindingMode.TwoWay);


        public int TabSelectedIndex
        {
            get { return (int)GetValue(TabSelectedIndexProperty); }
            set { SetValue(TabSelectedIndexProperty, value); }
        }

        /// <summary>
        /// Labels for the action sheet entries; SetAsSecondTheme's text also ends the confirmation
        /// message in setAsSecondTheme.
        /// </summary>
        private const string OutputTheme = "导出主题";
        private const string SetAsSecondTheme = "设为第二主题";
        private const string ThemeInfo = "主题信息";
        private const string CreateNewAccordingThis = "据此新建";
        private const string UploadTheme = "上传主题";


        /// <summary>
        /// Starts as the constructor argument; CreateNew replaces it with the full path of the copy
        /// it makes.
        /// </summary>
        private string fileName;
        private IThemeInfo themeInfo;
        private Theme_Form theme;


        public SelfDefindUIPage2(string fileName)
        {
            InitializeComponent();
            this.fileName = fileName;
            IThemePath themePath = DependencyService.Get<IThemePath>();
            // The shared instance from DependencyService is renamed here, before the board and
            // Theme_Form read it.
            themePath.setThemeName(fileName);
            board.Theme = themePath;
            // Must run before the initItems calls below, because it assigns the theme field they
            // receive.
            initImmediately(board.Theme);
            addToolBarItem();
            colorListView.initItems(theme, board);
            colorListView.ColorPickerParent = mainLayout;
            pictureListView.initItems(theme, board);
            backgroudListView.initItems(theme, board);
            fileListView.initItems(theme, board);
            themeSetListView.initItems(theme, board);

            this.TabSelectedIndex = 0;


        }



        /// <summary>
        /// Each entry calls a private handler with its default sender and args.
        /// </summary>
        private void addToolBarItem()
        {
            ((Page)this).AddActionSheet(new ActionSheet(OutputTheme, () => OnOuputActivated()),
                new ActionSheet(SetAsSecondTheme, () => setAsSecondTheme()),
                new ActionSheet(CreateNewAccordingThis, () => CreateNew()),
                new ActionSheet(UploadTheme, () => Upload())
                );


        }

        private void initImmediately(IThemePath themePath)
        {
            theme = new Theme_Form(themePath);
            themeInfo = theme;
        }



        private void OnOuputActivated(object sender = null, EventArgs args = null)
        {
            string filePath = getFilePath();
            IShare share = DependencyService.Get<IShare>();
            share.shareFile(filePath);
        }

        private string getFilePath()
        {
            // A new instance is fetched so that renaming it leaves the shared IThemePath used by
            // the board untouched.
            IThemePath themePath = DependencyService.Get<IThemePath>(DependencyFetchTarget.NewInstance);
            themePath.setThemeName(this.fileName);
            string filePath =  themePath.getPathAndCreateIfNoExist();
            return filePath;
        }

        private async void OnInfoActivated(object sender = null, EventArgs args = null)
        {
            await Navigation.PushAsync(new LittePage.ThemeInfoPage(themeInfo));
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
        }

        private async void Upload(object sender = null, EventArgs args = null)
        {
            string accountString;
            byte[] bmpData;
            DrataLia.ThemeListByAccountPage themeListByAccountPage;
            string account = await SubscribeNativeClientProvider.ReadValidAccount();

            accountString = account;
            // An empty account string means no one is logged in, so only an alert is shown and
            // nothing is pushed.
            if (accountString.Length == 0)
            {
                await DisplayAlert("通知", "账号未登陆，无法上传配置。", "确定");
            }
            else
            {
                // The board's bitmap and the theme file path go to the upload page along with the
                // account.
                bmpData = board.getBitmapData();
                themeListByAccountPage = new DrataLia.ThemeListByAccountPage(accountString, bmpData, getFilePath());

                await Navigation.PushAsync(themeListByAccountPage);
            }


        }

        private void CreateNew(object sender = null, EventArgs args = null)
        {
            try
            {
                IDialog dialog = DependencyService.Get<IDialog>(DependencyFetchTarget.NewInstance);

                String sourceName = Path.GetFileNameWithoutExtension(fileName);


                // The entry starts with the current name; the callback builds the target as that
                // directory's name plus ".th". For example, keeping "Blue" unchanged gives "Blue"
                // followed by the short time string and ".th", so the copy never overwrites its
                // source.
                dialog.ShowEntry("通知", "请输入新的主题名", sourceName, (targetName) =>
                {
                    if (sourceName.Equals(targetName))
                    {
                        targetName = targetName + DateTime.Now.ToShortTimeString();
                    }
                    targetName += ".th";


                    String dirName = DependencyService.Get<IThemeFilesDirectoryPath>().Get();
                    // The source is rebuilt from the bare name and the themes directory, so it
                    // does not matter whether fileName holds a bare name or a full path.
                    String sourceFileName = Path.Combine(dirName, sourceName + ".th");
                    String targetFileName = Path.Combine(dirName, targetName);
                    DependencyService.Get<IFile>().copy(sourceFileName, targetFileName);
                    fileName = targetFileName;
                    Navigation.PopAsync();
                });
            }
            catch (Exception e)
            {
                FenroRa.ErrorReporter.Report(e);
            }
        }


        private void Apply(object sender, EventArgs args)
        {
            ApplyTheme(fileName, this);
        }

        public static void ApplyTheme(string tempFileName, ContentPage page)
        {
            // Applying makes this the first theme and the current one, and sets the flag to 0 so
            // setAsSecondTheme knows the first theme is active.
            IAppSet appSet = DependencyService.Get<IAppSet>();
            appSet.plusOne("THEME_CHANGE_COUNT");
            appSet.save("FIRST_THEME", tempFileName);
            appSet.save("CURRENT_THEME", tempFileName);
            appSet.save("IS_FIRST_OR_SECOND_THEME", 0);
            page.DisplayAlert("通知", "已将" + tempFileName + "设为当前主题", "确定");
        }

        private void setAsSecondTheme()
        {
            String tempFileName = fileName;
            IAppSet appSet = DependencyService.Get<IAppSet>();
            appSet.plusOne("THEME_CHANGE_COUNT");
            // The current theme is replaced only when the flag shows the second theme is active;
            // otherwise only the stored second theme changes.
            if (appSet.getInt("IS_FIRST_OR_SECOND_THEME") == 1)
            {
                appSet.save("CURRENT_THEME", tempFileName);
            }
            appSet.save("SECOND_THEME", tempFileName);
            base.DisplayAlert("通知", "已将" + tempFileName + SetAsSecondTheme, "确定");
        }








    }
}
