namespace FenroRa
{
    /// <summary>
    /// A content table's layer: reads its words and updates or deletes one of them.
    /// </summary>
    public interface ISQLLayer : IWordsProvider, IWordOperate
    {
    }
}
