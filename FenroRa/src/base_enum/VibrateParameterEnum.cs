/*
 * Named haptic feedback kinds for key taps and releases, gestures, edges, confirmations and
 * rejections. A second enum chooses between following the system setting and a self-defined
 * vibration.
 */
namespace FenroRa.base_enum
{
    public enum VibrateParameterEnum
    {
        LongPress,
        VirtualKey,
        KeyboardTap,
        KeyboardPress,
        ClockTick,
        CalendarDate,
        ContextClick,
        KeyboardRelease,
        VirtualKeyRelease,
        TextHandleMove,
        EntryBump,
        DragCrossing,
        GestureStart,
        GestureEnd,
        EdgeSqueeze,
        EdgeRelease,
        Confirm,
        Reject
    }

    public enum VibrationEnum
    {
        FollowSystem,
        SelfDefine
    }
}
