/*
 * Supplies a ContentProvider backed by a fixed, built-in list of quick replies rather than saved
 * settings. Every line has the form category=>reply, so the provider's grouping places the
 * fourteen replies under four categories, ordered by where each prefix first appears. Saving does
 * nothing, so any add, delete or reorder made through the provider is lost, and each new provider
 * starts again from this list.
 */
using FenroRa.content.entity;
using System.Text;
using System.Threading.Tasks;

namespace FenroRa.content
{
    public class CommonLocalContentFactory : ContentFactoryBase
    {
        public async override Task<ContentProvider> getContentProvider()
        {
            var filelocalStore = new CommonContentLocalStore();
            ContentProvider provider = new ContentProvider(filelocalStore);
            return provider;
        }
    }

    class CommonContentLocalStore : IContentStore
    {
        public string getContent()
        {
            var str = new StringBuilder();
            str.AppendLine("好的=>好的，谢谢！");
            str.AppendLine("好的=>好的，明白！");
            str.AppendLine("好的=>好的，没问题！");
            str.AppendLine("好的=>好的，知道了。");
            str.AppendLine("不方便=>我正在开会，有急事请发短信。");
            str.AppendLine("不方便=>抱歉，我现在不方便接电话，稍后联系。");
            str.AppendLine("不方便=>我现在有点事，稍后给您回电话好吗？");
            str.AppendLine("马上=>我在路上，马上到。");
            str.AppendLine("马上=>已经出门，等我一会儿。");
            str.AppendLine("马上=>等我打完这一盘，很快！");
            str.AppendLine("询问=>收到请回复，谢谢！");
            str.AppendLine("询问=>有急事，请尽快与我联系，谢谢！");
            str.AppendLine("询问=>你现在在哪里呢？");
            str.AppendLine("询问=>你现在在干什么？");
            // The text ends with a newline, and ContentProvider trims it before splitting, so no
            // empty last entry appears.
            return str.ToString();
        }

        public void saveContent(string contents)
        {

        }
    }
}
