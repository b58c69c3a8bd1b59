using FenroRa;
using FenroRa.Operation;

namespace DroidLib
{
    /// <summary>
    /// The operations of the keyboard on Android: the engine's, and those the default gestures
    /// name that need the Android keyboard (the cursor board, a new line).
    /// </summary>
    public class DroidOperationIniter : OperationIniter
    {
        public override void Init()
        {
            base.Init();
            OperationCollecter collecter = OperationCenter.Instance.OperationCollecter;
            collecter.AddOperation("打开光标操作面板", new OpenCursorOperateBoardOperation());
            collecter.AddOperation("输入换行符", new InputNewLineOperation());
        }
    }

    public class OpenCursorOperateBoardOperation : BaseOperation
    {
        public override void Start()
        {
            CrossIMECoreHandler.Instance?.clearInputContent();
            CrossIMECoreHandler.Instance?.showFunctionBoard();
            (CrossIMECoreHandler.Instance?.PlatformCoreHandler as Droid_IME_CoreHandler)?.showCursorOperateBoard();
        }
    }

    public class InputNewLineOperation : BaseOperation
    {
        public override void Start()
        {
            CrossIMECoreHandler.Instance?.inputText("\n");
        }
    }
}
