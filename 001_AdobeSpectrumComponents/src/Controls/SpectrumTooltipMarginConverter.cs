/*
 * Turns a tooltip icon URI into the message margin. With no URI the text keeps the resource's left
 * padding, with one the left side is 0, and the right padding is always kept. ConvertBack adds a
 * double parameter to a double value.
 */
namespace Adobe.SpectrumComponents.Controls
{
    using System;
    using Adobe.SpectrumComponents.Utils;
    using Microsoft.UI.Xaml;
    using Microsoft.UI.Xaml.Data;

    /// <summary>
    /// Converter Class
    /// </summary>
    public sealed class SpectrumTooltipMarginConverter : DependencyObject, IValueConverter
    {
        /// <inheritdoc/>
        public object Convert(object uri, Type targetType, object parameter, string language)
        {
            // A non-null value that is not a Uri throws here.
            var textMargin = (Uri)uri;

            double resourceMargin = 0;

            var paddingMargin = (Thickness)SpectrumResourceProvider.GetValue(("SpectrumTooltipDefaultDimensionsTextPadding"))!;

            if (textMargin == null)
            {
                resourceMargin = paddingMargin.Left;
            }

            return SpectrumThicknessHelper.FromLengths(resourceMargin, 0, paddingMargin.Right, 0);
        }

        /// <inheritdoc/>
        public object ConvertBack(object doubleVal, Type targetType, object parameter, string language)
        {
            var intDoubleVal = (double)doubleVal;
            // Both the value and the parameter must be boxed doubles, or these casts throw.
            var intParam = (double)parameter;

            return intDoubleVal + intParam;
        }
    }
}
