/*
 * Declares two enumerations: eight kinds of keyboard board and four directions.
 */
namespace FenroRa
{
    public enum BoardEnum
    {
        ChineseBoard, EnglishBoard, SymbolBoard, EmotionBoard, EmojiBoard, CommonContentBoard, NumberBoard, CursorOperateBoard
    }

    public enum Diretion
    {
        Right, Left, UP, DOWN
    }
}
