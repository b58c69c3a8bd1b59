/*
 * Holds one cached preposition path and a flag saying whether it needs inserting; both are set
 * only through the constructor.
 */
namespace FenroRa.PrepositionPath
{
    /// <summary>
    /// 路径不一定完整，所以是缓存；
    /// 
    /// 缓存List 列表，首个价值最高，然后依次递减；
    /// 
    /// 缓存的价值是什么？就是当没有候选词，没有下一个字，的情况下，会出现缓存
    /// 
    /// 缓存越有价值，首字母就会排的越前
    /// </summary>
    public class PathPinyinBuffer
    {
        public bool IsNeedInsert { get; private set; }

        /// <summary>
        /// Leaves both properties at their defaults: a null path and false.
        /// </summary>
        public PathPinyinBuffer()
        {
        }

        public PathPinyinBuffer(PrepositionPathPinyin prepositionPathPinyin, bool isNeedInsert)
        {
            PrepositionPathPinyin = prepositionPathPinyin;

            IsNeedInsert = isNeedInsert;
        }

        public PrepositionPathPinyin PrepositionPathPinyin { get; private set; }

    }
}
