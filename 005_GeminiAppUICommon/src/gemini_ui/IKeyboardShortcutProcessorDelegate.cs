using gemini_uwp_bridge;
using Windows.System;

namespace gemini_ui
{
    /// <summary>
    /// Asked by KeyProcessor whether a key combination may be handled as a shortcut now, and in
    /// which workflow.
    /// </summary>
    public interface IKeyboardShortcutProcessorDelegate
    {
        KeyboardShortcutWorkflow DefaultKeyboardShortcutWorkflow();
        bool CanHandleKeyAction(VirtualKeyModifiers modifiers, VirtualKey key);
    }
}
