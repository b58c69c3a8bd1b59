/*
 * Gives the base theme list page three pieces: an authorization check, an import action and an
 * account lookup. Importing copies the theme's file into the platform's theme directory under a
 * sanitized name plus version. It then calls the optional end callback and asks on the UI thread
 * whether to apply the copied theme.
 */
using System;
using System.IO;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using DrataLia.structrue;
using EvlaBex;
using LorreTia;
using FenroRa;

namespace CyroLix.Subscribe
{
    public class ThemeListPageImp : DrataLia.ThemeListPage
    {
        public ThemeListPageImp() : base()
        {
            // Authorization just returns the static ActivitCodeChecker.isAuthorize flag.
            isAuthorizeFunc = async () => {
                return ActivitCodeChecker.isAuthorize;
            };
            ImportAsyncAction = (obj, progress, end) => {
                Theme theme = (Theme)obj;
                var fileDir =
                DependencyService.Get<IThemeFilesDirectoryPath>(DependencyFetchTarget.GlobalInstance).Get();
                // Characters not allowed in file names become underscores, so name "A/B" with
                // version "2" is saved as "A_B.2.th".
                var fileName = Regex.Replace(theme.NAME, "[<>/\\|:\"?*]", "_");
                string  filePath = Path.Combine(fileDir, fileName + "." + theme.VERSION + ".th");
                // Overwrites an existing copy with the same name and version.
                File.Copy(theme.FilePath, filePath, true);
                if (end != null)
                {
                    end();
                }
                runOnUIThread(async () =>
                {                   
                    if (await DisplayAlert("通知", "主题文件下载完毕，是否应用为当前主题？", "是", "否")==true)
                    {
                        SelfDefindUIPage.ApplyTheme(filePath, this);
                    }
                });
            };
        }

        public override async Task<string> GetAccount()
        {
           var account = await EvlaBex.SubscribeNativeClientProvider.ReadValidAccount();
           // An empty account string is returned as null, so callers only test for null.
           if (account.Length == 0)
           {
               return null;
           }
           return account;
        }
    }
}
