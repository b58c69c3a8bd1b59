/*
 * Lets the user edit one theme file, view its info, export, copy or upload it, and set it as the
 * second theme. The constructor binds the theme name to the shared IThemePath and gives it to the
 * preview board, then builds a Theme_Form and view model from it. Tapping a list row either loads
 * a picture from the picker or opens the colour picker. Every edit is saved through Theme_Form and
 * then redrawn on the board. App-level theme choices are stored as IAppSet keys, and each change
 * bumps THEME_CHANGE_COUNT.
 */
using DrataLia;
using CyroLix.ViewModel;
using FenroRa;
using System;
using System.IO;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CyroLix {
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SelfDefindUIPage : ContentPage {
        /// <summary>
        /// These texts serve as both the menu labels and the switch cases in addToolBarItem, so
        /// each label must stay unique.
        /// </summary>
        private const string OutputTheme = "导出主题";
        private const string SetAsSecondTheme = "设为第二主题";
        private const string ThemeInfo = "主题信息";
        private const string CreateNewAccordingThis = "据此新建";
        private const string UploadTheme = "上传主题";


        /// <summary>
        /// Theme file name this page edits; CreateNew replaces it with the full path of the copy.
        /// </summary>
        private String fileName;

        private IThemeInfo themeInfo;

        ThemeEditViewModel viewModel;
        Theme_Form theme;


        public SelfDefindUIPage(String fileName) {
            InitializeComponent();


            this.fileName = fileName;

            // Get without a fetch target returns the shared instance, so setting the name here
            // also changes it for any other user of that instance.
            var themePath = DependencyService.Get<IThemePath>();
            themePath.setThemeName(fileName);

            this.board.Theme = themePath;
            this.initImmediately(this.board.Theme);

            this.addToolBarItem();
        }

        private void addToolBarItem() {
            // On iOS a single "more" button opens an action sheet. Other platforms get one primary
            // Export item plus secondary menu items that call the same handlers.
            if (Device.RuntimePlatform.Equals(Device.iOS)) {
                ToolbarItems.Add(new ToolbarItem {
                    Icon = "more.png",

                    Order = ToolbarItemOrder.Primary,
                    Command = new Command(async () => {
                        // DisplayActionSheet returns the text of the tapped button. Cancel returns
                        // "取消", which matches no case below, so nothing happens.
                        var action = await DisplayActionSheet("选择操作", "取消", null, OutputTheme, SetAsSecondTheme, ThemeInfo, CreateNewAccordingThis, UploadTheme);
                        switch (action) {
                            case SetAsSecondTheme:
                                this.setAsSecondTheme();
                                break;
                            case OutputTheme:
                                this.OnOuputActivated(null, null);
                                break;
                            case ThemeInfo:
                                this.OnInfoActivated(null, null);
                                break;
                            case CreateNewAccordingThis:
                                this.CreateNew(null, null);
                                break;

                            case UploadTheme:
                                this.Upload(null, null);
                                break;

                        }
                    }),
                });


            } else {
                ToolbarItems.Add(new ToolbarItem {
                    Text = "导出",
                    Order = ToolbarItemOrder.Primary,
                    Command = new Command(() => {
                        this.OnOuputActivated(null, null);
                    }),
                });
                ToolbarItems.Add(new ToolbarItem {
                    Text = SetAsSecondTheme,
                    Order = ToolbarItemOrder.Secondary,
                    Command = new Command(() => {

                        this.setAsSecondTheme();
                    }),
                });
                ToolbarItems.Add(new ToolbarItem {
                    Text = ThemeInfo,
                    Order = ToolbarItemOrder.Secondary,
                    Command = new Command(() => {
                        this.OnInfoActivated(null, null);
                    }),
                });
                ToolbarItems.Add(new ToolbarItem {
                    Text = CreateNewAccordingThis,
                    Order = ToolbarItemOrder.Secondary,
                    Command = new Command(() => {
                        this.CreateNew(null, null);
                    }),
                });
                ToolbarItems.Add(new ToolbarItem {
                    Text = UploadTheme,
                    Order = ToolbarItemOrder.Secondary,
                    Command = new Command(() => {
                        this.Upload(null, null);
                    }),
                });
            }
        }
        /// <summary>
        /// Does nothing when the row has no ThemeEditItem. Picture items are filled from the
        /// picker, and other items are treated as colour items and edited in the inline colour
        /// picker.
        /// </summary>
        async void Handle_ItemSelected(object sender, SelectedItemChangedEventArgs e) {
            try {
                var editItem = ItemsListView.SelectedItem as Model.ThemeEditItem;
                if (editItem == null) {
                    return;
                }
                // Clearing the selection lets the same row be tapped again. The ItemSelected event
                // this raises finds no item and returns at the null check above.
                ItemsListView.SelectedItem = null;

                if (editItem.ThemeItem is FenroRa.theme.item.ThemePictureItem) {
                    var pre = DependencyService.Get<IPicturePicker>();
                    var stream = await pre.GetImageStreamAsync();
                    // A null stream means no image came back, so nothing is saved.
                    if (stream == null) {
                        return;
                    }

                    editItem.Theme.saveItem(editItem.ThemeItem as FenroRa.theme.item.ThemePictureItem, stream);

                    var item = editItem.ThemeItem;
                    this.reloadThemeItem(item);
                    editItem.refresh();
                    return;
                }
                // The target is stored so afterPickColor knows which item to save when the user
                // confirms a colour.
                this.colorPicker.Target = editItem;
                var color = await theme.getThemeItem(editItem.ThemeItem as FenroRa.theme.item.ThemeColorItem);
                this.colorPicker.initColor(color);
                this.colorPicker.IsVisible = true;


            } catch (Exception ex) {
                ErrorReporter.Report(ex);
            }
        }



        /// <summary>
        /// Builds the Theme_Form and view model, then sets the hooks that save a value and redraw
        /// it whenever an item is toggled or a colour is picked.
        /// </summary>
        void initImmediately(IThemePath themePath) {
            this.theme = new Theme_Form(themePath);
            this.themeInfo = this.theme;
            this.BindingContext = viewModel = new ThemeEditViewModel(this.theme);

            viewModel.EnableChanged = this.reloadThemeItem;

            this.colorPicker.afterPickColor = (object target, Color color) => {
                var editItem = target as Model.ThemeEditItem;
                // The colour picker is only opened for items that did not match ThemePictureItem,
                // so the item is cast as a colour item here.
                var item = editItem.ThemeItem as FenroRa.theme.item.ThemeColorItem;
                this.theme.saveItem(item, color);
                this.reloadThemeItem(item);
                (editItem).refresh();
            };
        }


        private void OnOuputActivated(Object sender, EventArgs args) {
            String filePath = this.getFilePath();
            IShare share = DependencyService.Get<IShare>();

            share.shareFile(filePath);
        }

        /// <summary>
        /// NewInstance gives a separate IThemePath, so resolving the file path leaves the shared
        /// instance that the board uses untouched. It returns the full path and creates the file if
        /// it does not exist.
        /// </summary>
        String getFilePath() {
            IThemePath themePath = DependencyService.Get<IThemePath>(DependencyFetchTarget.NewInstance);
            themePath.setThemeName(fileName);
            String fileFullWritePath = themePath.getPathAndCreateIfNoExist();
            return fileFullWritePath;
        }

        async void OnInfoActivated(Object sender, EventArgs args) {
            await Navigation.PushAsync(new LittePage.ThemeInfoPage(themeInfo), true);
        }

        protected override void OnDisappearing() {
            base.OnDisappearing();
        }


        /// <summary>
        /// Points the board at a fresh IThemePath for the current file name and counts the change
        /// in THEME_CHANGE_COUNT.
        /// </summary>
        void reLoadTheme() {
            var themePath = DependencyService.Get<IThemePath>(DependencyFetchTarget.NewInstance);
            themePath.setThemeName(this.fileName);
            this.board.Theme = (themePath);

            var appSet = DependencyService.Get<IAppSet>();
            appSet.plusOne("THEME_CHANGE_COUNT");
        }

        /// <summary>
        /// Invalidates the item on the board and in the Theme_Form, so the preview picks up the
        /// newly saved value.
        /// </summary>
        void reloadThemeItem(FenroRa.theme.item.ThemeItem item) {
            this.board.Invalidate(item);
            this.theme.invalidate(item);
        }


        /// <summary>
        /// An empty account name means no one is logged in. The upload page then gets the board's
        /// rendered bitmap and the theme file path.
        /// </summary>
        async void Upload(Object sender, EventArgs args) {
            var accountName = await EvlaBex.SubscribeNativeClientProvider.ReadValidAccount();
            if (accountName.Length == 0) {
                await DisplayAlert("通知", "账号未登陆，无法上传配置。", "确定");
                return;
            }
            var bitmapData = this.board.getBitmapData();
            var page = new ThemeListByAccountPage(accountName, bitmapData, getFilePath());
            await Navigation.PushAsync(page);
        }

        void CreateNew(Object sender, EventArgs args) {
            try {

                var dialog = DependencyService.Get<IDialog>(DependencyFetchTarget.NewInstance);
                String sourceName = System.IO.Path.GetFileNameWithoutExtension(this.fileName);
                // The entry starts with the current name. If it is left unchanged, the short time
                // is appended so the copy gets a new name: for example, "blue" becomes "blue" plus
                // the time plus ".th".
                dialog.ShowEntry("通知", "请输入新的主题名", sourceName, targetName => {
                    var tempTargetName = targetName;
                    if (sourceName.Equals(tempTargetName)) {
                        targetName = targetName + DateTime.Now.ToShortTimeString();
                    }
                    targetName = targetName + ".th";

                    var path = DependencyService.Get<IThemeFilesDirectoryPath>().Get();
                    // The source is rebuilt as the directory plus name plus ".th", so it is only
                    // found if the file has that extension and sits in the themes directory.
                    var originFullPath = Path.Combine(path, (sourceName + ".th"));
                    var targetFullPath = Path.Combine(path, (targetName));
                    var file = DependencyService.Get<FenroRa.IFile>();
                    file.copy(originFullPath, targetFullPath);
                    // The page now refers to the copy and then closes.
                    this.fileName = targetFullPath;
                    this.Navigation.PopAsync();
                });

            } catch (Exception ex) {
                ErrorReporter.Report(ex);
            }
        }

        void Apply(Object sender, EventArgs args) {
            ApplyTheme(fileName, this);
        }


        /// <summary>
        /// Makes the file both the first and the current theme. IS_FIRST_OR_SECOND_THEME = 0 marks
        /// the first slot as active.
        /// </summary>
        public static void ApplyTheme(String tempFileName, ContentPage page) {
            var appSet = DependencyService.Get<IAppSet>();
            appSet.plusOne("THEME_CHANGE_COUNT");
            appSet.save("FIRST_THEME", tempFileName);
            appSet.save("CURRENT_THEME", tempFileName);
            appSet.save("IS_FIRST_OR_SECOND_THEME", 0);
            page.DisplayAlert("通知", "已将" + tempFileName + "设为当前主题", "确定");
        }

        void setAsSecondTheme() {


            var appSet = DependencyService.Get<IAppSet>();
            appSet.plusOne("THEME_CHANGE_COUNT");
            // If the second slot is active (flag 1), CURRENT_THEME is updated too, so the new
            // second theme takes effect at once. Otherwise only SECOND_THEME changes.
            if (appSet.getInt("IS_FIRST_OR_SECOND_THEME") == 1) {
                appSet.save("CURRENT_THEME", fileName);
            }
            appSet.save("SECOND_THEME", fileName);
            DisplayAlert("通知", "已将" + fileName + SetAsSecondTheme, "确定");
        }

        protected override void OnAppearing() {
            base.OnAppearing();
            // Items load only on the first appearance. Coming back from a pushed page, such as
            // theme info or upload, keeps the existing list.
            if (viewModel.Items.Count == 0) {
                viewModel.LoadItemsCommand.Execute(null);
            }
        }


        /// <summary>
        /// Does the same save-and-redraw steps as the afterPickColor handler set in
        /// initImmediately.
        /// </summary>
        private void OnColorPicked(Object target, Color color) {
            var editItem = target as Model.ThemeEditItem;
            var item = editItem.ThemeItem as FenroRa.theme.item.ThemeColorItem;
            this.theme.saveItem(item, color);
            this.reloadThemeItem(item);
            (editItem).refresh();
        }

    }
}
