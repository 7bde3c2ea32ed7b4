/*
 * Parameterless WinRT delegate, so subscribers get no undo or redo details with the call.
 */
namespace gemini_uwp_bridge
{
    [global::WinRT.WindowsRuntimeType("gemini_uwp_bridge")]
    [global::WinRT.WindowsRuntimeHelperType(typeof(global::ABI.gemini_uwp_bridge.UndoRedoEventHandler))]
    public delegate void UndoRedoEventHandler();
}
