/*
 * Pairs a pinyin-or-stroke value with a flag marking a middle index.
 */
namespace FenroRa.PrepositionPath
{
    public struct ConditionPinyin
    {
        public IPinyinOrBiHua Pinyin { get; set; }
        public bool IsMiddleIndex { set; get; }
    }
}
