/*
 * Builds the quick-text ContentProvider through the shared migrate-then-load path, keyed by
 * CONTENT_PROVIDER_FASTCONTENT with FastContent rows.
 */
using FenroRa.content.entity;
using System.Threading.Tasks;

namespace FenroRa.content
{
    public class FastContentFactory : ContentFactoryBase
    {
        public override Task<ContentProvider> getContentProvider()
        {
            return getContentProvider<FastContent>(ParameterPool.CONTENT_PROVIDER_FASTCONTENT);
        }
    }
}
