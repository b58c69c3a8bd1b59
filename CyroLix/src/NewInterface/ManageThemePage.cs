/*
 * Manages theme files as a FilePage: the constructor sets the title, stores the theme directory
 * service in the inherited files field and builds an action-sheet toolbar. On iOS the toolbar has
 * three actions; on other platforms an extra first action opens the platform file picker. Two of
 * the actions copy a named source theme into the theme directory under a display name, show a
 * notice and refresh the listing. Selecting a file that is not in check mode opens
 * SelfDefindUIPage2 on that file's full path. Pressing edit also increments a stored counter.
 */
using BrivaDex.Extension;
using CyroLix.Model;
using CyroLix.Subscribe;
using System;
using System.IO;
using Xamarin.Forms;
using FenroRa;

namespace CyroLix.NewInterface
{

    public class ManageThemePage : FilePage
    {
        private const string WriteSystemTheme = "写入系统主题";
        private const string WriteSystemDarkTheme = "写入暗色主题";
        private const string GotoThemeForum = "前往在线主题";
        private const string UrlToThemeForum = "https://forum.example/t/theme";
        public ManageThemePage()
        {
            Title = "管理主题";
            // The service stored here is what copyThemeToFileSpace and OnItemSelected later use to
            // build full paths, so it must be set before any toolbar action runs.
            files = DependencyService.Get<IThemeFilesDirectoryPath>();
            addToolBarItem();
        }

        private void addToolBarItem()
        {
            // The two branches differ only in the first import action; the other three actions are
            // the same.
            if(Device.RuntimePlatform.Equals("iOS"))
            {
                this.AddActionSheet(
                    new ActionSheet(WriteSystemTheme,()=>
                    {
                        copyThemeToFileSpace();
                    }),
                    new ActionSheet(WriteSystemDarkTheme,()=>
                    {
                        copyDarkThemeToFileSpace();
                    }),
                    new ActionSheet(GotoThemeForum,()=>
                    {
                        Navigation.PushAsync(new ThemeListPageImp(),true);
                    })
                );
            }else
            {
                this.AddActionSheet(
                    new ActionSheet("从文件浏览器导入",()=>
                    {
                        // Passes PickThemeId as the request id for the picker.
                        DependencyService.Get<IFilePicker>().openFilePicker(ParameterPool.PickThemeId);
                    }),
                    new ActionSheet(WriteSystemTheme,()=>
                    {
                        copyThemeToFileSpace();
                    }),
                    new ActionSheet(WriteSystemDarkTheme,()=>
                    {
                        copyDarkThemeToFileSpace();
                    }),
                    new ActionSheet(GotoThemeForum,()=>
                    {
                        Navigation.PushAsync(new ThemeListPageImp(),true);
                    })
                );
            }
        }

        private void copyDarkThemeToFileSpace()
        {
            copyThemeToFileSpace("theme_dark.th","暗色主题.th");
        }

        private void copyThemeToFileSpace()
        {
            copyThemeToFileSpace("theme_0.th","系统主题.th");
        }
        
        /// <summary>
        /// Copies themePath into the theme directory as chineseName. Any exception, including a
        /// failed copy, goes to ErrorReporter and skips both the alert and the refresh.
        /// </summary>
        private void copyThemeToFileSpace(string themePath,string chineseName)
        {
            try
            {
                var file = DependencyService.Get<IFile>();
                file.copy(themePath,Path.Combine(files.Get(),chineseName));
                // The alert is not awaited, so showAllFiles runs at once and the new file appears
                // behind the dialog.
                DisplayAlert("通知",chineseName+"已写入。","确定");
                showAllFiles();
            }catch(Exception e)
            {
                ErrorReporter.Report(e);
            }
        }
        
        protected override void Edit_Clicked(object sender, EventArgs e)
        {
            base.Edit_Clicked(sender, e);

            // The count is incremented after the base class has handled the click.
            AppSet.Instance.plusOne("THEME_CHANGE_COUNT");
        }

        protected override async void OnItemSelected(object sender, SelectedItemChangedEventArgs args)
        {
            try
            {
                base.OnItemSelected(sender, args);

                FileItem item = args.SelectedItem as FileItem;

                // A null selection or a list in check mode does not open the editor.
                if(item == null || item.IsCheckEnable)
                {
                    return;
                }

                // Maps the item's displayed text to a full path through the same directory
                // service.
                string path = files.getPath(item.Text);
                await Navigation.PushAsync(new SelfDefindUIPage2(path), true);
            }catch(Exception e)
            {
                ErrorReporter.Report(e);
            }
        }
    }
}
