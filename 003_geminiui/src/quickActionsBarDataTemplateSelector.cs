/*
 * Picks the template for quick-actions bar entries: any QuickActionsBarItem gets
 * QuickActionsBarItemTemplate, and any other item gets null.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;


namespace gemini_ui
{
    class QuickActionsBarDataTemplateSelector : DataTemplateSelector
    {
        public DataTemplate QuickActionsBarItemTemplate { get; set; }

        protected override DataTemplate SelectTemplateCore(object item, DependencyObject container)
        {
            if (item is QuickActionsBarItem)
            {
                return QuickActionsBarItemTemplate;
            }
            return null;
        }
    }
}
