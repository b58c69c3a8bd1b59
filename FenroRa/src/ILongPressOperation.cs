/*
 * Two actions on a WordStructure: an awaitable wordUpToHead and a synchronous deleteWord.
 */
using System.Threading.Tasks;

namespace FenroRa
{
    public interface ILongPressOperation
    {
        Task wordUpToHead(WordStructure word);

        void deleteWord(WordStructure word);
    }
}
