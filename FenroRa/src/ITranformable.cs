/*
 * Converts a single text line into a WordStructure.
 */
namespace FenroRa
{
    public interface ITranformable
    {
        WordStructure tranform(string line);
    }
}
