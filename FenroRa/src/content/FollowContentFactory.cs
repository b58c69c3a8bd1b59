/*
 * Builds the follow-text ContentProvider directly over an AppSet-backed ContentStoreImp keyed by
 * CONTENT_PROVIDER_FOLLOW, with no legacy migration step.
 */
using System.Threading.Tasks;

namespace FenroRa.content
{
    public class FollowContentFactory : ContentFactoryBase
    {
        public async override Task<ContentProvider> getContentProvider()
        {
            ContentStoreImp store = new ContentStoreImp(ParameterPool.CONTENT_PROVIDER_FOLLOW);
            ContentProvider provider = new ContentProvider(store);
            return provider;
        }
    }
}
