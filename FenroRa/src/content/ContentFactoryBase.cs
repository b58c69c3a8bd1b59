/*
 * Base for content factories, each of which returns a ContentProvider. Several subclasses use the
 * protected helper, which stores content under one settings key and first moves legacy SQLite rows
 * of type E into that key.
 */
using FenroRa.content.entity;
using System.Threading.Tasks;

namespace FenroRa.content
{
    public abstract class ContentFactoryBase
    {
        public abstract Task<ContentProvider> getContentProvider();

        protected async Task<ContentProvider> getContentProvider<E>(string key) where E : IWordStructureExchangeble, IContentInfomarion, new()
        {
            ContentStoreImp store = new ContentStoreImp(key);
            ContentHistoryMigrater<E> migrater = new ContentHistoryMigrater<E>(store);
            // Migration must finish before the provider is built: the constructor reads the store
            // once and caches the lines, so a provider built earlier would miss the migrated text.
            string[] migratedStrings = await migrater.migrate();
            ContentProvider provider = new ContentProvider(store);
            if (migratedStrings.Length != 0) provider.add(migratedStrings);
            return provider;
        }
    }
}
