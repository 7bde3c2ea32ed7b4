/*
 * Returns FrameItemTemplate only for a non-null Layer whose MaskedItem is null, and null for
 * anything else.
 */
using gemini_ui.layers;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;

namespace gemini_ui;

internal class FrameItemDataTemplateSelector : DataTemplateSelector
{
    public DataTemplate FrameItemTemplate { get; set; }

    protected override DataTemplate? SelectTemplateCore(object item, DependencyObject container)
    {
        // Any non-null item must be a Layer, or the cast throws.
        return item != null && ((Layer)item).MaskedItem == null
            ? FrameItemTemplate
            : null;
    }
}
