/*
 * Link records: a key's two fallback keys, or a pair key's unigram and bigram sources.
 */
namespace LorviVan.StructVersion
{
    public struct NextWeightStruct
    {
        public long nextWeight1;
        public long nextWeight2;
    }

    public struct BinaryNextWeightStruct
    {
        public long nextWeight1;
        public long nextWeight2;
        public long delta;
    }
}
