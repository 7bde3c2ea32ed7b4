/*
 * Picks a row template by item kind: a PalettesViewRow gets ThemeRowItemTemplate when IsTheme is
 * set, otherwise SwatchRowItemTemplate, and any other item gets null.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;

namespace gemini_ui.colorPanel
{
    internal class RowItemTemplateSelector : DataTemplateSelector
    {
        public DataTemplate SwatchRowItemTemplate { get; set; }
        public DataTemplate ThemeRowItemTemplate { get; set; }


        protected override DataTemplate SelectTemplateCore(object item, DependencyObject container)
        {
            if (item is PalettesViewRow)
            {
                return (item as PalettesViewRow).IsTheme ? ThemeRowItemTemplate : SwatchRowItemTemplate;
            }
            return null;
        }
    }
}
