/*
 * Picks one of three templates for each integer item: -1 gets the buffer template, multiples of
 * ten get the long-line template, and every other value gets the short-line template.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;

namespace gemini_ui
{
    internal class ScrubberItemDataTemplateSelector : DataTemplateSelector
    {
        public DataTemplate BufferLineItemTemplate { get; set; }
        public DataTemplate LongLineItemTemplate { get; set; }
        public DataTemplate ShortLineItemTemplate { get; set; }

        protected override DataTemplate SelectTemplateCore(
            object item,
            DependencyObject container)
        {
            if (item == null) return default;
            // Unboxing throws for any non-int item, and 0 or -10 also take the long-line template.
            return (int)item switch
            {
                -1 => BufferLineItemTemplate,
                var i when (i % 10 == 0) => LongLineItemTemplate,
                _ => ShortLineItemTemplate
            };
        }
    }
}
