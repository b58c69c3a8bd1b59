/*
 * Shows the names returned by the protected files source as a list of FileItem rows, rebuilding
 * the list each time the page appears and leaving out names ending in -wal or -shm. Edit_Clicked
 * sets IsCheckEnable on every row; the delete, rename and selection handlers do nothing on a row
 * until it is set. Subclasses can react to an empty list through onNoFileToShow and can override
 * selection and edit handling.
 */
using System;
using System.Runtime.CompilerServices;
using System.Collections.Generic;
using System.Linq;

using Xamarin.Forms;
using FenroRa;
using CyroLix.ViewModel;
using CyroLix.Model;
using System.IO;

namespace CyroLix
{
    public partial class FilePage : ContentPage
    {
        private Color ChoicedColor = Color.Orange;
        private Color NormalColor = Color.White;
        private bool isEdit = false;
        protected IFilesDirectoryPath files;
        private FileItemsViewModel viewModel;
        public FilePage()
        {
            InitializeComponent();
            ItemsListView.BindingContext = viewModel = new FileItemsViewModel();
        }

        protected void showAllFiles()
        {
            List<String> fileNames = files.getFilesName();
            // Compares the unfiltered name count with the current row count and skips the rebuild
            // when they are equal.
            if (viewModel.Items.Count == fileNames.Count)
                return;
            viewModel.Items.Clear();
            // The batch calls wrap the clear-and-refill so the list view updates once.
            ItemsListView.BatchBegin();
            foreach (String item in fileNames)
            {
                if (!(item.EndsWith("-wal") || item.EndsWith("-shm")))
                    viewModel.Items.Add(new FileItem { Text = item });
            }
            if (viewModel.Items.Count == 0)
            {
                onNoFileToShow();
            }
            ItemsListView.BatchCommit();
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            showAllFiles();
        }

        protected virtual void onNoFileToShow()
        {
        }

        public async void DeleteItemTapped(Object sender, EventArgs e)
        {
            Image image = sender as Image;
            FileItem data = (image.Parent).BindingContext as FileItem;
            // The row only acts while edit mode is on, which Edit_Clicked turns on.
            if (!data.IsCheckEnable)
                return;
            bool t = await DisplayAlert("警告", "是否删除指定的文件？", "确定", "取消");
            if (!t)
                return;
            // The row is removed from the list before the file itself is deleted through the files
            // source.
            viewModel.Items.Remove(data);
            files.deleteFile(data.Text);
        }

        public async void OnTapGestureRecognizerTapped(Object sender, EventArgs e)
        {
            Image image = sender as Image;
            FileItem data = (image.Parent).BindingContext as FileItem;
            if (!data.IsCheckEnable)
                return;
            String sourceName = data.Text;
            // NewInstance gives each rename its own dialog object.
            IDialog dialog = DependencyService.Get<IDialog>(DependencyFetchTarget.NewInstance);
            dialog.ShowEntry("通知", "请输入新的文件名", sourceName, (String targetName) => {
                try
                {
                    // If the new name lacks the old extension, it is appended: renaming "a.db" to
                    // "b" gives "b.db", and to "b.txt" gives "b.txt.db".
                    if (!Path.GetExtension(sourceName).Equals(Path.GetExtension(targetName))) //检查后缀名
                        targetName += Path.GetExtension(sourceName);
                    files.renameFile(sourceName, targetName);
                    data.Text = targetName;
                }
                catch (Exception ex)
                {
                    // A failed rename leaves the row text unchanged.
                    DisplayAlert("错误", "无法重命名文件，可能存在文件名冲突。", "确定");
                }
            });
        }

        protected virtual async void OnItemSelected(object sender, SelectedItemChangedEventArgs args)
        {
            try
            {
                if (!(args.SelectedItem is FileItem item))
                    return;
                // Clearing the selection lets the same row be tapped again, since selecting an
                // already selected row raises no new event.
                ItemsListView.SelectedItem = null;
                if (!item.IsCheckEnable)
                    return;
                item.IsCheck = !item.IsCheck;
            }
            catch (Exception ex)
            {
                ErrorReporter.Report(ex);
            }
        }

        protected virtual void Edit_Clicked(Object sender, EventArgs e)
        {
            ToolbarItem item = sender as ToolbarItem;
            item.Text = item.Text.Equals("编辑") ? "取消" : "编辑";
            // The flag is true when the label now shows the cancel text, meaning edit mode is on.
            bool flag = !item.Text.Equals("编辑");
            foreach (FileItem temp in viewModel.Items)
            {
                temp.IsCheckEnable = flag;
            }
        }
    }
}
