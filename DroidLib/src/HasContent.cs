using FenroRa;

namespace DroidLib
{
    /// <summary>
    /// A content to input that no key holds, such as a symbol picked from a scrolling grid cell.
    /// </summary>
    public class HasContent : IHasContent
    {
        private string content;

        public HasContent(string content)
        {
            this.content = content;
        }

        public void setContent(string content) => this.content = content;

        public string getContent() => content;
    }
}
