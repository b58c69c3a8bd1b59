/*
 * Gets and saves a single content string.
 */
namespace FenroRa.content
{
    public interface IContentStore
    {
        string getContent();

        void saveContent(string contents);
    }
}
