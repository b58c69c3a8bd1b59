/*
 * Shows the import files in a file page and, on Android only, adds an action that opens the
 * platform file picker. Selecting an item that is not in check mode resolves its path through the
 * import directory service. It then pushes an import target page for that path.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using CyroLix.Model;
using FenroRa;
using BrivaDex.Extension;

namespace CyroLix.NewInterface
{
    public class ManageFilePage : FilePage
    {
        private const string ImportFromFileExploer = "从文件浏览器导入";

        public ManageFilePage()
        {
            Title = "管理文件";
            // files is used later by OnItemSelected to turn an item's text into a full file path.
            files = DependencyService.Get<IImportFilesDirectoryPath>();

            bool isAndroid = Device.RuntimePlatform.Equals(Device.Android);
            if (isAndroid) {
                this.AddActionSheet(new ActionSheet(ImportFromFileExploer, () =>
                {
                    DependencyService.Get<IFilePicker>().openFilePicker(ParameterPool.PickFileId);
                }));
            }
        }

        protected override async void OnItemSelected(object sender, SelectedItemChangedEventArgs args)
        {
            // The handler is async void, so exceptions are caught and reported here because no
            // caller can observe them.
            try {
                base.OnItemSelected(sender, args);

                FileItem item = args.SelectedItem as FileItem;
                // A non-file selection, or an item with IsCheckEnable set, returns before any path
                // lookup or navigation.
                if (item == null || item.IsCheckEnable)
                {
                    return;
                }

                string filepath = files.getPath(item.Text);

                await Navigation.PushAsync(new ImportTargetPage(filepath), true);
            }catch(Exception e)
            {
                ErrorReporter.Report(e);
            }
        }
    }
}
