/*
 * Supplies the touch shortcut action text for brushes.
 */
namespace gemini_ui
{
    public interface ITouchShortcutMapDataSource
    {
        string GetTouchShortcutActionForBrushes();
    }
}
