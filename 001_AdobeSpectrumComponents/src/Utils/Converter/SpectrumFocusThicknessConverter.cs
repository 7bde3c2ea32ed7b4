/*
 * Shrinks each side of a bound focus-gap Thickness by a double parameter. A side that would go
 * negative keeps its original value. The converter works one way only.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Data;
using System;

namespace Adobe.SpectrumComponents.Utils.Converter
{
    /// <summary>
    /// Converts a gap value to reduced <see cref="Microsoft.UI.Xaml.Thickness"/> value where all four sides parameters are of same value.
    /// </summary>
    public sealed class SpectrumFocusThicknessConverter : IValueConverter
    {
        /// <inheritdoc/>
        public object Convert(object gap, Type targetType, object parameter, string language)
        {
            double reducedValue = (double)parameter;
            Thickness focusGaps = (Thickness)gap;
            // Each side is tested on its own and is never clamped to zero. For example, left 4,
            // top 2, right 4, bottom 6 with parameter 3 gives 1, 2, 1, 3, because 2 minus 3 would
            // be negative and so top stays 2.
            Thickness convertedValue = new Thickness
            {
                Left = ((focusGaps.Left - reducedValue) < 0) ? (focusGaps.Left) : (focusGaps.Left - reducedValue),
                Right = ((focusGaps.Right - reducedValue) < 0) ? (focusGaps.Right) : (focusGaps.Right - reducedValue),
                Top = ((focusGaps.Top - reducedValue) < 0) ? (focusGaps.Top) : (focusGaps.Top - reducedValue),
                Bottom = ((focusGaps.Bottom - reducedValue) < 0) ? (focusGaps.Bottom) : (focusGaps.Bottom - reducedValue),
            };

            return convertedValue;
        }

        /// <inheritdoc/>
        public object ConvertBack(object doubleVal, Type targetType, object parameter, string language)
        {
            // There is no reverse mapping, so any binding that calls back through this converter
            // throws.
            throw new NotImplementedException();
        }
    }
}
