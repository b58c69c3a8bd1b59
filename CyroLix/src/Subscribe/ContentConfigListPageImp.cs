/*
 * Same pattern as the config list page, but for content configs: a download saves CONTENT to a
 * .shnr file in the import directory, an import hands CONTENT to importToContentConfig, and
 * authorization reads ActivitCodeChecker.isAuthorize on each call.
 */
using System;
using System.IO;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using LorreTia;
using FenroRa;
using EvlaBex;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CyroLix.Subscribe
{
    public class ContentConfigListPageImp : DrataLia.contentConfig.ContentConfigListPage
    {
        public ContentConfigListPageImp() : base()
        {
            DownloadAsyncAction = async (configObj, progress, end) =>
            {
                var config = (DrataLia.structrue.Config)configObj;
                var f = DependencyService.Get<IImportFilesDirectoryPath>();
                // Each of < > / | : " ? * becomes an underscore, so "x?y*" is written as
                // "x_y_.shnr".
                var fileName = Regex.Replace(config.NAME, "[<>/\\|:\"?*]", "_");
                var path = Path.Combine(f.Get(), fileName + ".shnr");
                // An existing file with the same sanitized name is replaced, not appended to.
                using (StreamWriter sw = new StreamWriter(path, false))
                {
                    sw.WriteLine(config.CONTENT);
                    sw.Flush();
                }
                end?.Invoke();
            };

            ImportAsyncAction = (configObj, progress, end) =>
            {
                var config = (DrataLia.structrue.Config)configObj;
                ImportTargetPage.importToContentConfig(config.CONTENT, true);
                end?.Invoke();
            };
            isAuthorizeFunc = async () => ActivitCodeChecker.isAuthorize;
        }

        public override async Task<string> GetAccount()
        {
            var accout = await SubscribeNativeClientProvider.ReadValidAccount();
            // An empty account string is returned as null.
            if (accout.Length == 0)
                return null;
            return accout;
        }
    }
}
