/*
 * Exception for preposition-path errors; it only passes a message to SHException.
 */
namespace FenroRa.PrepositionPath
{
    public class PrepositionPathException : SHException
    {
        public PrepositionPathException(string message) : base(message)
        {
        }
    }
}
