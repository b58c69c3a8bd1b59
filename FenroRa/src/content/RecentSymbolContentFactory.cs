/*
 * Builds a ContentProvider over an IMESet-backed store keyed by CONTENT_PROVIDER_RECENTSYMBOL;
 * unlike the AppSet store, its saves increment no change counter.
 */
using System.Threading.Tasks;

namespace FenroRa.content
{
    public class RecentSymbolContentFactory : ContentFactoryBase
    {
        public async override Task<ContentProvider> getContentProvider()
        {
            ContentStoreImpForIMESet store = new ContentStoreImpForIMESet(ParameterPool.CONTENT_PROVIDER_RECENTSYMBOL);
            ContentProvider provider = new ContentProvider(store);
            return provider;
        }
    }
}
