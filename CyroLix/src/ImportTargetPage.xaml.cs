/*
 * The page takes one file path and offers a list of actions chosen by that file's extension;
 * tapping a list item runs that item's Action delegate. The actions do the following: preview the
 * start of the file, replace the word database with it, edit and re-import configuration text,
 * upload it through an account page, load its lines into keyboard tables through a SQLite layer,
 * run one of five word-list formats through a CikuTranformer, or share it. The constructor wires
 * LoadItemsCommand to HandleAction, and OnAppearing runs it only while the list is empty. Every
 * action reads the same path field.
 */
using CyroLix.Model;
using CyroLix.ViewModel;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using FenroRa;

using System.IO;
using static FenroRa.CikuTranformer;
using CyroLix.Operater;
using Newtonsoft.Json;
using BrivaDex.ViewModel;
using System;
using static FenroRa.BraraNoConnetionFactory;


using DrataLia;
using System.Threading.Tasks;

using IxnoVel.Agency;
using FenroRa.FormatImportAndExport;
using System.Text.RegularExpressions;
using EvlaBex;

namespace CyroLix
{

    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ImportTargetPage : ContentPage
    {
        /// <summary>
        /// Bound as the page's BindingContext. Its Items collection is filled once by HandleAction.
        /// </summary>
        IMEItemsViewModel viewModel;
        /// <summary>
        /// The file every action works on. It is set once in the constructor and never changed
        /// afterwards.
        /// </summary>
        string path = null;
        /// <summary>
        /// Resolves the platform IShare service through DependencyService and hands it the current
        /// file path.
        /// </summary>
        private void Share_Clicked(object sender, EventArgs e)
        {
            var shareFram = Xamarin.Forms.DependencyService.Get<IShare>();

            shareFram.shareFile(path);
        }

        
        /// <summary>
        /// Format 1 uses separators " " and "'" with the pinyin placed before the word, matching
        /// the item label "'pin'yin 拼音".
        /// </summary>
        void Format1Import()
        {
           
            CikuTranformer cikubuilder = new CikuTranformer(" ", "'");
            cikubuilder.setPYInFront(true);
            excuteImporter(cikubuilder);
        }
        /// <summary>
        /// Same separators as format 1, but the pinyin comes after the word.
        /// </summary>
        void Format2Import()
        {
            CikuTranformer cikubuilder = new CikuTranformer(" ", "'");
            cikubuilder.setPYInFront(false);
            excuteImporter(cikubuilder);
        }
        /// <summary>
        /// Like format 2, but "|" separates pinyin syllables instead of "'".
        /// </summary>
        void Format3Import()
        {
            CikuTranformer cikubuilder = new CikuTranformer(" ", "|");
            cikubuilder.setPYInFront(false);
            excuteImporter(cikubuilder);
        }
        void Format4Import()
        {
            CikuTranformer cikubuilder = new CikuTranformer(" ", "|");
            // Format 4's label shows the pinyin wrapped in parentheses, and those two characters
            // are passed here.
            cikubuilder.shoulbeReplace("()");
            cikubuilder.setPYInFront(false);
            excuteImporter(cikubuilder);
        }
        void Format5Import()
        {
            // Unlike formats 1–4, this one sets column indexes rather than a pinyin-position flag,
            // and splits on a tab and a space.
            CikuTranformer cikubuilder = new CikuTranformer("\t", " ");
            cikubuilder.setIndex(0, 2);
            excuteImporter(cikubuilder);
        }
        
        /// <summary>
        /// Replaces the file at the platform's database swap path with the selected file. The
        /// counter is only bumped if the delete and copy both succeed. Any exception skips the
        /// alert and goes to ErrorReporter.
        /// </summary>
        void ToCiku_Clicked()
        {

            try
            {
                // Called before the target file is deleted and overwritten.
                BraraNoConnetionFactory.Release();
                string toPath = DependencyService.Get<IDataBaseSwapPath>().getPath();


                // File.Delete does not throw when the target is missing, so a first import with no
                // existing database still reaches the copy.
                File.Delete(toPath);

                File.Copy(path, toPath, true);
                AppSet.Instance.plusOne("CIKU_CHANGE_COUNT");
                this.DisplayAlert("通知", "词库已导入。", "确定");
            }
            catch (Exception e)
            {
                ErrorReporter.Report(e);
            }
        }
        /// <summary>
        /// Dispatches on the path's extension: ".shpz" goes to importToConfig and ".shnr" to
        /// importToContentConfig. Any other extension imports nothing, yet still shows the success
        /// alert and returns true. An SHException shows its message to the user, other exceptions
        /// are reported, and both of those cases return false.
        /// </summary>
        private async Task<bool> import(string value, string path)
        {
            try
            {
                if (path.EndsWith(".shpz", StringComparison.Ordinal))
                {
                    await importToConfig(value);
                }
                else if (path.EndsWith(".shnr", StringComparison.Ordinal))
                {
                    await importToContentConfig(value);
                }

                await this.DisplayAlert("通知", "该文件已导入。", "确定");
                return true;
            }
            catch (SHException e)
            {
                await this.DisplayAlert("通知", "文件导入失败，失败原因为：" + e.Message, "确定");
            }
            catch (Exception e)
            {
                ErrorReporter.Report(e);
            }
            return false;
        }

        /// <summary>
        /// Parses the text, commits it, and increments CONTENT_CHANGE_COUNT. This always happens
        /// before any upload logic runs. With isUpload true and the content autosync setting on,
        /// the text is passed to the agency's Accept before the authorization check. It is then
        /// uploaded only when the client is authorized. This method is static, so callers can use
        /// it without a page instance.
        /// </summary>
        public static async Task importToContentConfig(string value, bool isUpload = true)
        {
            var contentImporter = new FenroRa.content.SHContentConfigurationFactory().getImporter();


            contentImporter.importConfiguration(value);
            contentImporter.commitConfiguration();

            AppSet.Instance.plusOne("CONTENT_CHANGE_COUNT");


            if (isUpload)
            {
                if (!AppSet.Instance.getBoolean("AUTOSYNC_KEY_FOR_CONTENT_CONFIG"))
                {
                    return;
                }

                ContentConfigOnlineAgency ContentConfigAgency = new IxnoVel.Agency.ContentConfigOnlineAgency();
                ContentConfigAgency.Accept(value);


                bool isauth = await EvlaBex.SubscribeNativeClientProvider.isAuthorize();
                if (!isauth)
                {
                    return;
                }
                await ContentConfigAgency.Upload();

            }

        }
        /// <summary>
        /// Same sequence as importToContentConfig, but it increments two counters. The upload
        /// branch needs both isUpload and the config autosync setting in a single condition.
        /// </summary>
        public static async Task importToConfig(string value, bool isUpload = true)
        {


            var configImporter = new FenroRa.FormatImportAndExport.SHConfigurationFactory().getImporter();
            configImporter.importConfiguration(value);
            configImporter.commitConfiguration();
            AppSet.Instance.plusOne("PREPOSITION_CHANGE_COUNT");
            AppSet.Instance.plusOne("BJ_CHANGE_COUNT");


            if (isUpload && AppSet.Instance.getBoolean("AUTOSYNC_KEY_FOR_CONFIG"))
            {

                ConfigOnlineAgency configAgency = new ConfigOnlineAgency();
                configAgency.Accept(value);

                bool isauth = await EvlaBex.SubscribeNativeClientProvider.isAuthorize();
                if (!isauth)
                {
                    return;
                }
                await configAgency.Upload();

            }
        }
        /// <summary>
        /// Reads the whole file and inserts each non-empty '\n'-separated line as one row of table
        /// type T. All inserts run inside one transaction. For example, "a\n\nb\n" splits into "a",
        /// "", "b", "", and only "a" and "b" are inserted. On an exception the transaction is
        /// rolled back and the error reported.
        /// </summary>
        private void importToKeyBoard<T>() where T : IWordStructureExchangeble, IContentInfomarion, new()
        {

            StreamReader sr = new StreamReader(File.OpenRead(path));
            string total = sr.ReadToEnd();
            string[] textLine = total.Split('\n');



            var sqli = new ContentSQLiteLayer<T>();
            try
            {
                SecondeDateBase.BeginTransaction();
                foreach (var line in textLine)
                {
                    if (line.Length > 0)
                        sqli.insert(line, SecondeDateBase);

                }
                this.DisplayAlert("通知", "文件已经导入完毕；", "确定");

            }
            catch (Exception e)
            {
                SecondeDateBase.Rollback();
                ErrorReporter.Report(e);
            }
            finally
            {
                SecondeDateBase.Commit();
            }


        }
        /// <summary>
        /// Splits each non-empty line on "=&gt;" and inserts the whole line only when the part
        /// before the first "=&gt;" is all lowercase ASCII letters. For example, "abc=&gt;hello" is
        /// inserted, while "Ab=&gt;x" and "12=&gt;x" are skipped. A line without "=&gt;" yields one
        /// element, so it passes only if the entire line is lowercase letters.
        /// </summary>
        private void importToFastContent()
        {
            StreamReader sr = new StreamReader(File.OpenRead(path));
            string total = sr.ReadToEnd();
            string[] textLine = total.Split('\n');

            var sqli = new ContentSQLiteLayer<FastContent>();

            Regex ok = new Regex("^[a-z]+$");

            try
            {
                SecondeDateBase.BeginTransaction();
                foreach (var line in textLine)
                {
                    if (line.Length > 0)
                    {
                        var c = System.Text.RegularExpressions.Regex.Split(line, "=>");

                        Match m = ok.Match(c[0]);
                        if (m.Success) {
                            sqli.insert(line, SecondeDateBase);

                        }
                            
                    }


                }
                this.DisplayAlert("通知", "文件已经导入完毕,所有代码不为英文字母的条目已被自动忽略。", "确定");

            }
            catch (Exception e)
            {
                SecondeDateBase.Rollback();
                ErrorReporter.Report(e);
            }
            finally
            {
                SecondeDateBase.Commit();
            }
        }


      

        /// <summary>
        /// Shows the progress bar, then starts the import on a task factory thread without awaiting
        /// it, so this method returns immediately. The CikuOperater reports progress through the
        /// callback. A value above 1 means finished: an alert is shown and the bar hidden. A value
        /// below 0 means the chosen format did not match, and the alert shows while the bar stays
        /// visible. Any other value only updates the bar.
        /// </summary>
        void excuteImporter(CikuTranformer tranformer)
        {

            progressbar.IsVisible = true;
            Task.Factory.StartNew(async delegate
            {
                try
                {
                    // This local named path shadows the field, which is why the next line reads
                    // this.path.
                    IImportFilesDirectoryPath path = DependencyService.Get<IImportFilesDirectoryPath>();


                    string[] lines = path.readAllLine(this.path);

                    CikuOperater ops = new CikuOperater();

                    await ops.importToCiku(tranformer, lines, delegate (double value)
                    {
                        progressbar.Progress = value;

                        if (value > 1)
                        {
                            this.DisplayAlert("通知", "词条文件已经导入完毕；", "确定");
                            progressbar.IsVisible = false;
                        }
                        else if (value < 0)
                        {
                            this.DisplayAlert("通知", "导入格式不正确，请重新选择正确的导入格式。", "确定");
                        }
                    });
                }
                catch (Exception e)
                {
                    ErrorReporter.Report(e);
                }

            });
        }
        /// <summary>
        /// Clears the selection so the same item can be tapped again. Clearing it raises this event
        /// again with a null item, which the null check returns from.
        /// </summary>
        async void OnItemSelected(object sender, SelectedItemChangedEventArgs args)
        {


            try
            {
                var item = args.SelectedItem as Item;
                ItemsListView.SelectedItem = null;

                if (item == null)
                    return;
                item.Action?.Invoke();


            }
            catch (Exception e)
            {
                ErrorReporter.Report(e);
            }
        }
        /// <summary>
        /// Builds the action list from ordinal, case-sensitive suffix checks, so "A.TXT" only gets
        /// preview and send. The mapping is: ".db" to database import; ".ct" and ".txt" to the five
        /// formats; ".fydk" to the four keyboard imports; ".shpz" and ".shnr" to edit, import and
        /// upload. Preview is offered for every file except ".db", ".shpz" and ".shnr". The send
        /// item is always added last.
        /// </summary>
        void HandleAction(object obj)
        {
            bool canShowContent = path.EndsWith(".db", StringComparison.Ordinal);
            bool isContentOnly = path.EndsWith(".ct", StringComparison.Ordinal);
            bool isEmoji = path.EndsWith(".fydk", StringComparison.Ordinal);
            bool Editable1 = path.EndsWith(".shpz", StringComparison.Ordinal);
            bool Editable2 = path.EndsWith(".txt", StringComparison.Ordinal);


            bool Editable3 = path.EndsWith(".shnr", StringComparison.Ordinal);

            if (!(canShowContent || Editable1 || Editable3))
                viewModel.Items.Add(new Item
                {
                    Text = "预览内容",
                    Action = async () => {
                        StreamReader sw = File.OpenText(path);
                        System.Text.StringBuilder sb = new System.Text.StringBuilder();
                        string line;
                        // The length check runs before each read, so the preview can pass 2000
                        // characters by one line. For example, at 1990 characters a 50-character
                        // line is still appended, giving 2041.
                        while ((line = sw.ReadLine()) != null && sb.Length < 2000)
                        {
                            sb.Append(line).Append('\n');
                        }
                        sw.Close();

                        await Navigation.PushAsync(new ShowContentPage(sb.ToString()));
                    }
                });
            if (canShowContent)
                viewModel.Items.Add(new Item
                {
                    Text = "导入为词库",
                    Action = ToCiku_Clicked
                });


            if (Editable3 || Editable1)
                viewModel.Items.Add(new Item
                {
                    Text = "编辑内容",
                    Action = async () =>
                    {
                        StreamReader sw = File.OpenText(path);

                        var page = new EditContentPage(sw.ReadToEnd());

                        // When the editor saves, the edited text is imported and then written back
                        // over the file; false on the writer means overwrite, not append.
                        page.OnSave = delegate (string nvalue)
                        {
                            import(nvalue, path);

                            StreamWriter iowr = new StreamWriter(path, false);
                            iowr.Write(nvalue);
                            iowr.Flush();
                            iowr.Close();
                        };
                        sw.Close();
                        await Navigation.PushAsync(page);
                    }
                });

            if (Editable3 || Editable1)
                viewModel.Items.Add(new Item
                {
                    Text = "导入该文件",
                    Action = async () =>
                    {

                        try
                        {
                            // FileMode.OpenOrCreate means a missing file is created empty, so
                            // import then receives an empty string. FileShare.None locks the file
                            // against other openers while it is read.
                            FileStream fileStream = new FileStream(path, FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.None);

                            StreamReader sw = new StreamReader(fileStream);
                            String value = sw.ReadToEnd();
                            sw.Close();

                            await import(value, path);
                        }
                        catch (Exception e)
                        {
                            ErrorReporter.Report(e);
                        }
                    }
                });



            // The config and content files get separate upload items because each validates with a
            // different importer.
            if (Editable1)
                viewModel.Items.Add(new Item
                {
                    Text = "上传该文件",
                    Action = uploadConfig
                });



            if (Editable3)
                viewModel.Items.Add(new Item
                {
                    Text = "上传该文件",
                    Action = uploadContentConfig
                });

            // The same ".fydk" file can be loaded into any of four targets. The first three share
            // importToKeyBoard with different row types.
            if (isEmoji) viewModel.Items.Add(new Item
            {
                Text = "导入到符号键盘",
                Action = importToKeyBoard<SingleSymbol>
            });
            if (isEmoji) viewModel.Items.Add(new Item
            {
                Text = "导入到颜文字键盘",
                Action = importToKeyBoard<Emotion>
            });
            if (isEmoji) viewModel.Items.Add(new Item
            {
                Text = "导入到常用短语键盘",
                Action = importToKeyBoard<CommonContent>
            });

            if (isEmoji) viewModel.Items.Add(new Item
            {
                Text = "导入到快捷文本",
                Action = importToFastContent
            });
            if (isContentOnly || Editable2)
                viewModel.Items.Add(new Item
                {
                    Text = "格式1：'pin'yin 拼音",
                    Action = Format1Import
                });
            if (isContentOnly || Editable2)
                viewModel.Items.Add(new Item
                {
                    Text = "格式2：拼音 'pin'yin",
                    Action = Format2Import
                });
            if (isContentOnly || Editable2)
                viewModel.Items.Add(new Item
                {
                    Text = "格式3：拼音 pin|yin 123",
                    Action = Format3Import
                });
            if (isContentOnly || Editable2)
                viewModel.Items.Add(new Item
                {
                    Text = "格式4：拼音(pin|yin)123",
                    Action = Format4Import
                });
            if (isContentOnly || Editable2)
                viewModel.Items.Add(new Item
                {
                    Text = "格式5：拼音    123 pin yin",
                    Action = Format5Import
                });

            viewModel.Items.Add(new Item
            {
                Text = "发送该文件",
                Action = () =>
                {

                    var shareFram = Xamarin.Forms.DependencyService.Get<IShare>();

                    shareFram.shareFile(path);
                }
            });
        }

        /// <summary>
        /// Requires a non-empty account from SubscribeNativeClientProvider. It then reads the file
        /// and lets action validate the text and build the next page. Any exception, including a
        /// parse failure inside action, is shown as a validation failure with its message, and in
        /// that case no page is pushed.
        /// </summary>
        async void uploadConfig0(Func<string, string,Page> action)
        {
            var account = await SubscribeNativeClientProvider.ReadValidAccount();
            if (account.Length == 0)
            {
                await this.DisplayAlert("通知", "账号未登陆，无法上传配置。", "确定");


                return;
            }
            try
            {
                using (var sterea = File.OpenText(path))
                {
                    string str = sterea.ReadToEnd();

                  var page=  action(account, str);
                    await Navigation.PushAsync(page);
                }
            }
            catch (Exception e)
            {
                await this.DisplayAlert("通知", "配置文件验证不通过，无法上传配置，验证不通过的原因为：" + e.Message, "确定");
            }
        }

        /// <summary>
        /// Validation parses the text with importConfiguration but never calls commitConfiguration.
        /// A bad file therefore throws into uploadConfig0 without changing the stored
        /// configuration.
        /// </summary>
        async void uploadConfig()
        {
            uploadConfig0(delegate (string account,string str)
            {
                var configImporter = new FenroRa.FormatImportAndExport.SHConfigurationFactory().getImporter();
                configImporter.importConfiguration(str);

               return new ConfigListByAccountPage(account,str);
            });
        }


        /// <summary>
        /// Content-file counterpart of uploadConfig, using the content importer and the content
        /// list page.
        /// </summary>
        async void uploadContentConfig()
        {

            uploadConfig0(delegate (string account, string str)
            {
                var contentImporter = new FenroRa.content.SHContentConfigurationFactory().getImporter();
                contentImporter.importConfiguration(str);
               return new ContentConfigListByAccountPage(account, str);
            });
        }
        /// <summary>
        /// HandleAction always adds at least the send item. After the first build the count is
        /// non-zero, so returning to this page does not add duplicates.
        /// </summary>
        protected override void OnAppearing()
        {
            if (viewModel.Items.Count == 0)
                viewModel.LoadItemsCommand.Execute(null);
        }
        /// <summary>
        /// LoadItemsCommand is assigned before path, which works because the command only runs from
        /// OnAppearing, after construction finishes.
        /// </summary>
        public ImportTargetPage(string path)
        {
            InitializeComponent();

            viewModel = new IMEItemsViewModel();
            viewModel.Title = "选择操作";
            viewModel.LoadItemsCommand = new Command(HandleAction);
            this.path = path;
            BindingContext = viewModel;
        }

       
    }
}
