/*
 * Asynchronously yields a picked image as a stream for the caller to read.
 */
using System.IO;
using System.Threading.Tasks;

namespace FenroRa
{
    public interface IPicturePicker
    {
        Task<Stream> GetImageStreamAsync();
    }
}
