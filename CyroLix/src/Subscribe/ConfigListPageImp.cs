/*
 * Wires the config list page: downloading writes a config's CONTENT to a .shpz file in the import
 * directory, importing passes CONTENT straight to importToConfig, and the account lookup turns an
 * empty stored account into null.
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
    public class ConfigListPageImp : DrataLia.ConfigListPage
    {
        public ConfigListPageImp() : base()
        {
            DownloadAsyncAction = async (configObj, progress, end) =>
             {
                 var config = (DrataLia.structrue.Config)configObj;
                 var f = DependencyService.Get<IImportFilesDirectoryPath>();
                 // Replaces each of < > / | : " ? * with an underscore, so "a/b:c" is saved as
                 // "a_b_c.shpz".
                 var fileName = Regex.Replace(config.NAME, "[<>/\\|:\"?*]", "_");
                 var path = Path.Combine(f.Get(), fileName + ".shpz");
                 // Passing false means an existing file with the same name is overwritten.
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
                ImportTargetPage.importToConfig(config.CONTENT, true);
                end?.Invoke();
            }; 
            isAuthorizeFunc = async () => ActivitCodeChecker.isAuthorize;
        }

        public override async Task<string> GetAccount()
        {
            var accout = await SubscribeNativeClientProvider.ReadValidAccount();
            // Callers get null instead of an empty string when no valid account is stored.
            if (accout.Length == 0)
                return null;
            return accout;
        }
    }
}
