/*
 * Chooses the template for each entry of a brush collection list: section title entries get the
 * title template, and brush collection entries get the item template.
 */
using gemini_uwp_bridge;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;

namespace gemini_ui
{
    internal class BrushCollectionDataTemplateSelector : DataTemplateSelector
    {
        public DataTemplate BrushCollectionItemTemplate { get; set; }
        public DataTemplate BrushCollectionTitleItemTemplate { get; set; }

        /// <summary>
        /// Any other item, including null, gets no template.
        /// </summary>
        protected override DataTemplate SelectTemplateCore(object item, DependencyObject container)
        {
            if (item != null)
            {
                if (item is BrushCollectionSectionTitleItem)
                    return BrushCollectionTitleItemTemplate;

                if (item is BrushCollectionItemData)
                    return BrushCollectionItemTemplate;
            }
            return null;
        }
    }
}
