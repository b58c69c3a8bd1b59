/*
 * Configures the inherited list page: its import action reads every line of the given file, passes
 * them with a space and apostrophe transformer to a CikuOperater import, and calls end after that
 * import finishes.
 */
using System;
using System.IO;
using LorreTia;
using FenroRa;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CyroLix.Subscribe
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public class CiListPageImp : DrataLia.CiListPage
    {
        public CiListPageImp() : base()
        {
            ImportAsyncAction = async (filePath, progress, end) =>
            {
                var fileLines = File.ReadAllLines((string)filePath);
                var operater = new Operater.CikuOperater();
                var tranf = new CikuTranformer(" ", "'");
                tranf.setPYInFront(true);
                await operater.importToCiku(tranf, fileLines, progress, 3);
                end?.Invoke();
            };
            // Reads the flag on each call rather than capturing it once.
            isAuthorizeFunc = async () => ActivitCodeChecker.isAuthorize;
        }
    }
}
