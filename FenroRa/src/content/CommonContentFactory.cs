/*
 * Builds the common-phrase ContentProvider through the shared migrate-then-load path, keyed by
 * CONTENT_PROVIDER_COMMONCONENT with CommonContent as the legacy row type.
 */
using FenroRa.content.entity;
using System.Threading.Tasks;

namespace FenroRa.content
{
    public class CommonContentFactory : ContentFactoryBase
    {
        public override Task<ContentProvider> getContentProvider()
        {
            return getContentProvider<CommonContent>(ParameterPool.CONTENT_PROVIDER_COMMONCONENT);
        }
    }
}
