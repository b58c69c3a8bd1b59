/*
 * Builds the emoticon ContentProvider through the shared migrate-then-load path, using
 * CONTENT_PROVIDER_EMOTION and Emotion legacy rows.
 */
using FenroRa.content.entity;
using System.Threading.Tasks;

namespace FenroRa.content
{
    public class EmotionContentFactory : ContentFactoryBase
    {
        public override Task<ContentProvider> getContentProvider()
        {
            return getContentProvider<Emotion>(ParameterPool.CONTENT_PROVIDER_EMOTION);
        }
    }
}
