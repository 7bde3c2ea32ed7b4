/*
 * Chooses the row template for a layer list: a Layer without a MaskedItem gets
 * LayerItemArtworkTemplate, a Layer with one gets LayerItemMaskTemplate, and a null item gets no
 * template.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices.WindowsRuntime;
using Windows.Foundation;
using Windows.Foundation.Collections;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Navigation;
using Microsoft.UI.Xaml.Shapes;

namespace gemini_ui.layers
{
    internal class LayerItemDataTemplateSelector : DataTemplateSelector
    {
        public DataTemplate LayerItemArtworkTemplate { get; set; }
        public DataTemplate LayerItemMaskTemplate { get; set; }

        protected override DataTemplate SelectTemplateCore(
            object item,
            DependencyObject container)
        {
            if (item is null)
            {
                return null;
            }

            // Items must be Layer instances, since the hard cast throws InvalidCastException for
            // any other type; ArtworkItem is never examined.
            if (((Layer)item).MaskedItem is null)
            {
                return LayerItemArtworkTemplate;
            }
            else
            {
                return LayerItemMaskTemplate;
            }
        }
    }
}
