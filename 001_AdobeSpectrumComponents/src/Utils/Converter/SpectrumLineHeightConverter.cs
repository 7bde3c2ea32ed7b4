/*
 * Computes a line height by multiplying a bound size by a double parameter. It works one way only,
 * and ConvertBack throws.
 */
using Microsoft.UI.Xaml.Data;
using System;

namespace Adobe.SpectrumComponents.Utils.Converter
{
    /// <summary>
    /// Converts a size value to controls line height value.
    /// </summary>
    public sealed class SpectrumLineHeightConverter : IValueConverter
    {
        /// <inheritdoc />
        public object Convert(object doubleVal, Type targetType, object parameter, string language)
        {
            double value = (double)doubleVal;
            // Value and parameter must both be boxed doubles, or the casts throw.
            double multiplier = (double)parameter;

            // For example, size 14 with parameter 1.5 gives a line height of 21.
            return (value * multiplier);
        }

        /// <inheritdoc />
        public object ConvertBack(object doubleVal, Type targetType, object parameter, string language)
        {
            throw new NotImplementedException();
        }
    }
}
