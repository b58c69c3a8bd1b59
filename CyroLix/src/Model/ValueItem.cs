namespace CyroLix.Model
{
    /// <summary>
    /// A row that shows Text and carries Value (an amount, or nothing for a plain text row).
    /// </summary>
    public class ValueItem
    {
        public virtual string Text { get; set; }
        public long Value { get; set; }
    }
}
