/*
 * Picks the XAML data template for each item in a font collection view by checking the item's
 * runtime type. The four templates are supplied through settable properties.
 */
using gemini_uwp_bridge;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;

namespace gemini_ui
{
    class FontCollectionDataTemplateSelector : DataTemplateSelector
    {
        public DataTemplate FontItemTemplate { get; set; }
        public DataTemplate FontFamilyItemTemplate { get; set; }
        public DataTemplate RecentFontListTemplate { get; set; }
        public DataTemplate ViewMoreButtonTemplate { get; set; }

        protected override DataTemplate SelectTemplateCore(object item, DependencyObject container)
        {
            if (item != null)
            {
                if (item is FontFamilyItemData)
                {
                    // A family with exactly one font uses the single-font template. A count of 0,
                    // or of 2 and more, falls to the family template.
                    var couldBeASingleFont = (item as FontFamilyItemData).Count == 1;
                    return couldBeASingleFont ? FontItemTemplate : FontFamilyItemTemplate;
                }
                else if (item is RecentFontItemData)
                {
                    return RecentFontListTemplate;
                }
                else if (item is ViewMoreButtonData)
                {
                    return ViewMoreButtonTemplate;
                }
            }
            // Null items and items of any other type get no template from this selector.
            return null;
        }
    }
}
