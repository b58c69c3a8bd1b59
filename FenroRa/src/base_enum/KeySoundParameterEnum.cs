/*
 * Eleven key-sound choices; the last six share one name and differ only by a trailing number.
 */
namespace FenroRa.base_enum
{
    public enum KeySoundParameterEnum
    {
        系统按键音效,
        箭矢音效,
        马里奥音效,
        轻点音效,
        滴水音效 ,

        机械键盘音效1 ,
        机械键盘音效2 ,
        机械键盘音效3 ,
        机械键盘音效4 ,
        机械键盘音效5 ,
        机械键盘音效6 ,
    }
}
