/*
 * Lists content-manage items from a view model and gives each item two commands: one opens a
 * management page, the other imports text into a content provider built from the item's Type. The
 * page's buttons also open a board settings page, clear imported entries after a confirmation,
 * export the content configuration to a timestamped file in the import directory, and import
 * contacts whose names are made only of CJK characters as pinyin-keyed entries. Commands are
 * attached in OnAppearing, right after LoadItemsCommand runs, inside the same empty-list check.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using FenroRa;
using FenroRa.content;
using FenroRa.FormatImportAndExport;

using FenroRa.base_interface;
using DrataLia;
using System.Threading.Tasks;
using CyroLix.Operater;
using System.Text.RegularExpressions;
using Newtonsoft.Json;
using BrivaDex.ViewModel;
using System.Resources;
using CyroLix.Model;

using CyroLix.NewInterface;

namespace CyroLix {
	[XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SelfDefindContentPage : ContentPage {
        private readonly string TAG;
        private CyroLix.ViewModel.ContentManageItemsViewModel viewModel;

        public SelfDefindContentPage() {
            TAG = typeof(SelfDefindContentPage).Name;
            InitializeComponent();
            BindingContext = viewModel = new CyroLix.ViewModel.ContentManageItemsViewModel();
        }

        protected override void OnAppearing() {
            base.OnAppearing();

            // Loading and command wiring run only while Items is empty, so coming back to a page
            // that already has items neither reloads nor re-wires them.
            if (viewModel.Items.Count == 0) {
                viewModel.LoadItemsCommand.Execute(null);
                // The loop covers only the items present once Execute returns; items added to the
                // collection afterwards get no commands here.
                foreach (var item in viewModel.Items) {
                    item.OpenManageCommand = new Command(this.openManageAction(item));
                    item.ImportCommand = new Command(this.importTextAction(item));
                }
            }
        }

        /// <summary>
        /// The returned closure gets its text from the item's CheckImportContentFunc; an
        /// SHException thrown there or during the import is shown as an alert, and other exception
        /// types are not caught here.
        /// </summary>
        private Action importTextAction(ContentManageItem i) {
            return async () => {
                try {
                    string text = i.CheckImportContentFunc(i);
                    await importText(i, text);
                } catch (SHException e) {
                    await DisplayAlert("警告", e.Message, "知道了");
                }
                return;
            };
        }
        /// <summary>
        /// The item's Type is instantiated through its parameterless constructor and cast, so it
        /// must derive from ContentFactoryBase; the text is trimmed before it is added, and the
        /// provider is saved after the add.
        /// </summary>
        private static async Task importText(ContentManageItem i, string text) {
            ContentFactoryBase factory = (ContentFactoryBase)Activator.CreateInstance(i.Type);
            var provider = await factory.getContentProvider();
            provider.add(text.Trim());
            provider.save();
        }

        private Action openManageAction(Model.ContentManageItem i) {
            return async () => {
                var factory = (ContentFactoryBase)Activator.CreateInstance(i.Type);
                var item = (Model.ContentManageItem)i.Clone();
                var page = new ManageImportSymbolPage(item, await factory.getContentProvider()){
                    Title = "管理" + i.Text
                };
                await Navigation.PushAsync(page, true);
            };
        }

        async void OnItemSelected(object sender, SelectedItemChangedEventArgs args) {
            // Clearing the selection lets the same row raise a selection change again when it is
            // tapped a second time.
            ItemsListView.SelectedItem = null;
        }

        async void LittleBoardSet_Clicked(object sender, EventArgs e) {
            // 跳转打开一个页面
            await Task.Delay(250);
            await Navigation.PushAsync(new LittleBoardSetPage(), true);

        }

        async void ClearImportCi_Clicked(object sender, EventArgs e) {
            if(!await DisplayAlert("通知", "是否清空所有的导入词条？", "是", "否")) {
                return;
            }
            CikuOperater op = new CikuOperater();
            op.clearCi();
            await DisplayAlert("通知", "导入词已清空", "确定");
        }

        async void ExportBraraNoContentConfiguration(object sender, EventArgs e) {
            SHConfigurationExporter exporter = new SHContentConfigurationFactory().getExporter();
            string exportText = exporter.exportConfiguration();
            string path = DependencyService.Get<IImportFilesDirectoryPath>().Get();
            // The pattern ddHHmmss holds only day of month, hour, minute and second, so the 5th at
            // 14:03:09 gives 内容配置05140309.shnr; the same name can come up again in a later month,
            // and File.CreateText then overwrites that file.
            string fn = "内容配置" + DateTime.Now.ToString("ddHHmmss") + ".shnr";
            StreamWriter sw = File.CreateText(System.IO.Path.Combine(path, fn));
            sw.Write(exportText);
            sw.Flush();
            sw.Close();
            if (await DisplayAlert("通知", "当前岁寒内容配置文件已导出到文件空间，文件名为"+fn+"。", "前往查看", "关闭")) {
                await Navigation.PushAsync(new ManageFilePage(), true);
            }
            return;
        }


        async void ImportContact(object sender, EventArgs e) {
            try {
                viewModel.IsBusy = true;
                // NewInstance asks DependencyService for a new implementation on each call instead
                // of the shared one.
                IContact iContact = DependencyService.Get<IContact>(DependencyFetchTarget.NewInstance);
                List<string> contacts = await iContact.getContacts();
                if(contacts == null) {
                    await DisplayAlert("通知", "未能获取联系人信息，请赋予权限后再尝试导入操作。", "确定");
                    return;
                }

                // Only names made entirely of characters from U+4E00 to U+9FA5 pass, so names that
                // contain Latin letters, digits or spaces are skipped.
                Regex re = new Regex("^[\u4e00-\u9fa5]+$");
                string[] results = contacts.Where((q) => {
                    return re.IsMatch(q);
                }).Select((q) => {
                    // Each line is lowercase pinyin joined by apostrophes, then a space, then the
                    // name; this matches the transformer's " " and "'" separators with pinyin in
                    // front.
                    return PinyinHelper.GetPinyin(q, "'").ToLower() + " " + q;
                }).ToArray();
                CikuTranformer tf = new CikuTranformer(" ", "'");
                tf.setPYInFront(true);
                CikuOperater op = new CikuOperater();
                await op.importToCiku(tf, results, null, 6);
                viewModel.IsBusy = false;
                await DisplayAlert("通知", "联系人导入完毕。", "确定");
            } catch (Exception exp) {
                // Errors are reported rather than shown to the user, and the finally block clears
                // IsBusy on every path, including the early return when contacts are unavailable.
                ErrorReporter.Report(exp);
            }
            finally {
                viewModel.IsBusy = false;
            }
        }
    }
}
