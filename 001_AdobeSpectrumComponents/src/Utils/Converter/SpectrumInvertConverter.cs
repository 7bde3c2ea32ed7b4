/*
 * Negates a double or flips a bool, and returns any other value unchanged. Each operation is its
 * own inverse, so both directions share the same code.
 */
using Microsoft.UI.Xaml.Data;
using System;

namespace Adobe.SpectrumComponents.Utils.Converter
{
    /// <summary>
    /// Inverts a double or boolean value.
    /// </summary>
    public sealed class SpectrumInvertConverter : IValueConverter
    {
        /// <inheritdoc/>
        public object Convert(object invertValue, Type targetType, object parameter, string language)
        {
            // The type test is exact, so a boxed int such as 5 is not a double and is returned as
            // 5.
            if (invertValue is double)
            {
                double d = (double)invertValue;
                // For example, 3.5 becomes -3.5, and 0 becomes negative zero.
                return -1 * d;
            }
            else if (invertValue is bool)
            {
                return !(bool)invertValue;
            }

            return invertValue;
        }

        /// <inheritdoc/>
        public object ConvertBack(object doubleVal, Type targetType, object parameter, string language)
        {
            // Inverting twice restores the original value, so Convert also serves as the reverse.
            return Convert(doubleVal, targetType, parameter, language);
        }
    }
}
