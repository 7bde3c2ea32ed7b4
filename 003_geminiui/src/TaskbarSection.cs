using System.Collections.Generic;

namespace gemini_ui;

/// <summary>
/// A section of taskbar items.
/// </summary>
public sealed class TaskBarSection
{
    private readonly List<TaskBarItem> _children;

    internal List<TaskBarItem> Items => _children;

    /// <summary>
    /// Stores the caller's list itself, not a copy, so later changes to that list show in Items.
    /// </summary>
    public TaskBarSection(IList<TaskBarItem> list)
    {
        _children = list as List<TaskBarItem>;
    }
}
