/*
 * A single callback that a view receives when it is removed.
 */
namespace FenroRa
{
    public interface IOnViewBeRemoved
    {
        void OnBeRemoved();
    }
}
