/*
 * A repeatable operation with start and end hooks and an emptiness check, plus a settable
 * operation source id.
 */
namespace FenroRa.Operation
{
    public interface IOperation
    {
        void Repeat();
        void Start();
        void End();
        bool isEmpty();
    }

    public interface IOperationSource
    {
        string OperationSourceID { get; set; }
    }
}
