using Adobe.SpectrumComponents.Controls;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Input;
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Markup;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Navigation;
using System.Runtime;
using System.Diagnostics.CodeAnalysis;
using Microsoft.UI.Xaml;

namespace gemini_ui.tool_bar
{
    /// <summary>
    /// Holds one row of related tools and which of them is selected. Children is the same list
    /// object passed in when that is a List of ToolBarItem; any other list is copied.
    /// </summary>
    public sealed class ToolBarGroup
    {
        private readonly List<ToolBarItem> _children;

        public int SelectedChildIndex { get; set; }
        public bool Enabled { get; set; }

        public IList<ToolBarItem> Children
        {
            get { return _children; }
        }

        //
        // List of ToolBarItems. If index is omitted, 0 is chosen by default.
        //
        public ToolBarGroup(IList<ToolBarItem> list, bool enabled, int index = 0)
        {
            // A List<ToolBarItem> is kept as given; any other IList is copied into a new list.
            _children = list as List<ToolBarItem> ?? new List<ToolBarItem>(list);
            Enabled = enabled;
            // An index past the end falls back to the first tool. A negative index is not checked
            // and is kept as given.
            if (index >= _children.Count)
            {
                index = 0;
            }

            SelectedChildIndex = index;
        }

        public ToolBarItem ItemAtIndex(int index)
        {
            return _children[index];
        }
    }
}
