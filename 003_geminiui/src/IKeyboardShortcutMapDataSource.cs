/*
 * Supplies keyboard shortcuts as nested lists, with one inner list per group.
 */
using System.Collections.Generic;

namespace gemini_ui
{
    public interface IKeyboardShortcutMapDataSource
    {
        List<List<KeyboardShortcutData>> GetKeyboardShortcutMap();
    }
}
