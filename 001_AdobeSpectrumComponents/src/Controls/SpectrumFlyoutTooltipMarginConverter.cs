/*
 * Converts an icon Uri into the tooltip text padding. With no icon the resource's left padding is
 * kept, and with an icon the left padding becomes zero. The right padding comes from the resource,
 * and top and bottom are zero.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Media;
using System;
using Adobe.SpectrumComponents.Utils;
namespace Adobe.SpectrumComponents.Controls
{
    /// <summary>
    /// Represent a converter type for converting <see cref="SpectrumFlyoutTooltipPresenter.Margin"/>
    /// property based on whether an icon source is set.
    /// </summary>
    public sealed class SpectrumFlyoutTooltipMarginConverter : DependencyObject, IValueConverter
    {
        /// <inheritdoc/>
        public object Convert(object uri, Type targetType, object parameter, string language)
        {
            Uri setUri = (Uri)uri;
            Thickness defaultVal = (Thickness)SpectrumResourceProvider.GetValue("SpectrumTooltipDefaultDimensionsTextPadding");
            double leftVal;
            // Example: with a resource padding of 8 on both sides, no icon gives (8,0,8,0) and an
            // icon gives (0,0,8,0).
            if (setUri == null)
                leftVal = defaultVal.Left;
            else
                leftVal = 0.0;
            
            return SpectrumThicknessHelper.FromLengths(leftVal, 0.0, defaultVal.Right, 0.0);
        }

        /// <inheritdoc/>
        public object ConvertBack(object doubleVal, Type targetType, object parameter, string language)
        {
            // Both the value and the parameter must be boxed doubles. The result is their sum.
            double coverVal = (double)doubleVal;
            double defaultMargin = (double)parameter;
            return coverVal + defaultMargin;
        }
    }
}
