/*
 * Exposes a long task identifier through getTaskID.
 */
namespace FenroRa
{
    public interface ISHTaskIDHolder
    {
        long getTaskID();
    }
}
