/*
 * Shows the saved error report text on a page titled as the error report.
 */
using FenroRa;
using Xamarin.Forms;

namespace CyroLix
{
    public class DebugPage : ShowContentPage
    {
        public DebugPage() : base(DependencyService.Get<IErrorReportFile>().readToEnd())
        {
            this.Title = "错误报告";
        }
    }
}
