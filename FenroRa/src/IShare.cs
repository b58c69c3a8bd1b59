/*
 * Shares either a file by its path or a message made of a title and text.
 */
namespace FenroRa
{
    public interface IShare
    {
        void shareFile(string path);

        void shareUrl(string msgTitle, string msgText);
    }
}
