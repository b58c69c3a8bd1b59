/*
 * Two-way conversion with WordStructure; the reverse direction returns object, so callers must
 * cast the result.
 */
namespace FenroRa
{
    public interface IWordStructureExchangeble
    {
        WordStructure ToWordStructure();

        object fromWordStructure(WordStructure word);
    }
}
