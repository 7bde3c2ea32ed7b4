using gemini_uwp_bridge;

namespace gemini_ui
{
    /// <summary>
    /// Performs the action that KeyProcessor mapped a key combination to.
    /// </summary>
    public interface IKeyboardShortcutActionDelegate
    {
        bool CanPerformAction(KeyAction action);
        void PerformAction(KeyAction action);
    }
}
