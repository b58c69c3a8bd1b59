using FenroRa.content.entity;
using System.Threading.Tasks;

namespace FenroRa.content
{
    public class SymbolContentFactory : ContentFactoryBase
    {
        public override Task<ContentProvider> getContentProvider()
        {
            return getContentProvider<SingleSymbol>(ParameterPool.CONTENT_PROVIDER_SYMBOL);
        }
    }
}
