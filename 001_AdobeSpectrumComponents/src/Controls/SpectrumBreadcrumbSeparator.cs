/*
 * The small chevron image placed between breadcrumb entries. Its size, margin, image and color are
 * read from SpectrumResourceProvider once, in the constructor.
 */
using Adobe.SpectrumComponents.Utils;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using System;

namespace Adobe.SpectrumComponents.Controls
{
    internal class SpectrumBreadcrumbSeparator : BitmapIcon
    {
        public SpectrumBreadcrumbSeparator()
        {
            // Values are fixed at creation, so a theme change takes effect only through the
            // breadcrumb rebuilding its separators.
            Width = (double)SpectrumResourceProvider.GetValue("SpectrumBreadcrumbDefaultDimensionsSeparatorIconWidth");
            Height = (double)SpectrumResourceProvider.GetValue("SpectrumBreadcrumbDefaultDimensionsSeparatorIconHeight");
            Margin = (Thickness)SpectrumResourceProvider.GetValue("SpectrumBreadcrumbDefaultDimensionsSeparatorMargin");
            UriSource = new Uri(SpectrumResourceProvider.GetValue("SpectrumChevronRightSmall") as string);
            VerticalAlignment = VerticalAlignment.Bottom;
            Foreground = SpectrumResourceProvider.GetValue("SpectrumBreadcrumbColorsSeparatorIconColor") as Microsoft.UI.Xaml.Media.SolidColorBrush;
        }
    }
}
