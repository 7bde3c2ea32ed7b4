/*
 * Chooses the XAML data template for each list item: title items get the title template, other
 * shape collection items get the item template, and any other object gets null.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media;

namespace gemini_ui;

internal class ShapeCollectionDataTemplateSelector : DataTemplateSelector
{
    public DataTemplate ShapeCollectionItemTemplate { get; set; }
    public DataTemplate ShapeCollectionTitleItemTemplate { get; set; }

    protected override DataTemplate SelectTemplateCore(object item, DependencyObject container)
    {
        if (item is IShapeCollectionItem shapeCollectionItem)
        {
            if (shapeCollectionItem.IsTitleItem())
            {
                return ShapeCollectionTitleItemTemplate;
            }
            else
            {
                return ShapeCollectionItemTemplate;
            }
        }
        // Objects that do not implement IShapeCollectionItem get no template from this selector.
        return null;
    }
}
