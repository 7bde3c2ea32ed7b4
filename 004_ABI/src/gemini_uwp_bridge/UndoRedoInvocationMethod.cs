/*
 * Int-backed WinRT enum of three invocation sources, with Button as 0 and the default.
 */
namespace gemini_uwp_bridge
{
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    public enum UndoRedoInvocationMethod : int
    {
        Button = 0,
        Gesture = 1,
        System = 2,
    }
}
