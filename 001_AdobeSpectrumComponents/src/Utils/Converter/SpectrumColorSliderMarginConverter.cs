/*
 * Builds a Thickness from a width that puts half the width on both ends along the axis named by
 * the string parameter. ConvertBack instead adds a double parameter to a double value.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Data;
using System;

namespace Adobe.SpectrumComponents.Utils.Converter
{
    /// <summary>
    /// Converts width value to half of its value.
    /// </summary>
    public sealed class SpectrumColorSliderMarginConverter : DependencyObject, IValueConverter
    {
        /// <inheritdoc/>
        public object Convert(object widthVal, Type targetType, object parameter, string language)
        {
            double width = (double)widthVal;
            // The match below is exact and case-sensitive, so "Horizontal" gets the zero thickness
            // at the end.
            string orientation = (string)parameter;

            if (orientation == "horizontal")
            {
                // For example, width 20 puts 10 in the first and third lengths and 0 in the second
                // and fourth.
                return SpectrumThicknessHelper.FromLengths(
                    width / 2,
                    0,
                    width / 2,
                    0);
            }
            else if (orientation == "vertical")
            {
                // Here the half width goes in the second and fourth lengths, so width 20 gives 0,
                // 10, 0, 10.
                return SpectrumThicknessHelper.FromLengths(
                    0,
                    width / 2,
                    0,
                    width / 2);
            }

            // Any other parameter, including null, gives an all-zero thickness.
            return SpectrumThicknessHelper.FromLengths(
                    0,
                    0,
                    0,
                    0);
        }

        /// <inheritdoc/>
        public object ConvertBack(object doubleVal, Type targetType, object parameter, string language)
        {
            double value = (double)doubleVal;
            double increaseValue = (double)parameter;

            // Both value and parameter must be boxed doubles. For example, 40 with parameter 8
            // gives 48.
            return value + increaseValue;
        }
    }
}
