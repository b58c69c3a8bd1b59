/*
 * Maps key gestures to named operations in two steps: the settings give each pair of a key's
 * source ID and gesture an operation name, and OperationCollecter turns that name into the
 * registered IOperation. The shared Instance runs one phase of it: Start for a single swipe or the
 * start of a long press, Repeat for continued swipes or a held press, End when the press ends.
 */
using System.Collections.Generic;

namespace FenroRa.Operation
{
    /// <summary>
    /// Operations by name, as OperationIniter registers them.
    /// </summary>
    public class OperationCollecter
    {
        private Dictionary<string, IOperation> operations = new Dictionary<string, IOperation>();

        public void AddOperation(string name, IOperation operation)
        {
            // The indexer keeps the latest registration, so adding a name twice replaces the
            // earlier operation instead of throwing.
            operations[name] = operation;
        }

        public IOperation GetOperation(string name)
        {
            // A null name, as comes back when the settings bind nothing to a gesture, gives null
            // instead of an exception from the dictionary.
            return name != null && operations.TryGetValue(name, out var operation) ? operation : null;
        }
    }

    /// <summary>
    /// Runs the operation that the settings bind to a key's gesture ("删除键.左滑=清空输入",
    /// read through OperationConfigurationReader on each gesture). Each method returns whether a
    /// non-empty operation ran.
    /// </summary>
    public class OperationCenter
    {
        public static OperationCenter Instance { get; } = new OperationCenter();

        public OperationCollecter OperationCollecter { get; } = new OperationCollecter();

        private bool excute(IOperationSource source, string action, System.Action<IOperation> phase)
        {
            if (source?.OperationSourceID == null)
                return false;
            // The lookup key is the source ID, a dot and the gesture name; a missing key leaves
            // name null.
            new OperationConfigurationReader().ReadFromSet().TryGetValue(source.OperationSourceID + "." + action, out var name);
            var operation = OperationCollecter.GetOperation(name);
            if (operation == null || operation.isEmpty())
                return false;
            phase(operation);
            return true;
        }

        public bool UpOperationExcute(IOperationSource source) => excute(source, "上滑", o => o.Start());
        public bool DownOperationExcute(IOperationSource source) => excute(source, "下滑", o => o.Start());
        public bool LeftOperationExcute(IOperationSource source) => excute(source, "左滑", o => o.Start());
        public bool RightOperationExcute(IOperationSource source) => excute(source, "右滑", o => o.Start());
        public bool RepeatLeftOperationExcute(IOperationSource source) => excute(source, "连续左滑", o => o.Repeat());
        public bool RepeatRightOperationExcute(IOperationSource source) => excute(source, "连续右滑", o => o.Repeat());
        public bool LongTouchOperationStart(IOperationSource source) => excute(source, "长按", o => o.Start());
        public bool LongTouchOperationRepeat(IOperationSource source) => excute(source, "长按", o => o.Repeat());
        public bool LongTouchOperationEnd(IOperationSource source) => excute(source, "长按", o => o.End());
    }
}
