/*
 * Picks how each taskbar entry is drawn: a TaskBarItem gets one of two templates, assigned from
 * markup, according to its Selectable flag.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;

namespace gemini_ui
{
    internal class TaskBarItemTemplateSelector : DataTemplateSelector
    {
        public DataTemplate SelectableTaskBarItemTemplate { get; set; }
        public DataTemplate NonSelectableTaskBarItemTemplate { get; set; }

        protected override DataTemplate SelectTemplateCore(object item, DependencyObject container)
        {
            if (item is TaskBarItem taskBarItem)
            {
                if (taskBarItem.Selectable) return SelectableTaskBarItemTemplate;
                else return NonSelectableTaskBarItemTemplate;
            } 
            // Items that are not TaskBarItem get no template from this selector.
            return null;
        }
    }
}
