/*
 * Multiplies a bound double by a double parameter, and ConvertBack divides by it. For a nonzero
 * parameter the two calls undo each other.
 */
using Microsoft.UI.Xaml.Data;
using System;

namespace Adobe.SpectrumComponents.Utils.Converter
{
    /// <summary>
    /// Converts a double value to its double multiple and vice versa.
    /// </summary>
    public sealed class SpectrumDoubleMultiplierConverter : IValueConverter
    {
        /// <inheritdoc/>
        public object Convert(object doubleVal, Type targetType, object parameter, string language)
        {
            double value = (double)doubleVal;
            // Value and parameter must both be boxed doubles, or the unboxing casts throw
            // InvalidCastException.
            double multiplier = (double)parameter;

            // For example, 12 with parameter 1.5 gives 18.
            return value * multiplier;
        }

        /// <inheritdoc/>
        public object ConvertBack(object doubeVal, Type targetType, object parameter, string language)
        {
            double value = (double)doubeVal;
            double divideBy = (double)parameter;

            // This is floating-point division, so a parameter of 0 gives infinity or NaN instead
            // of throwing.
            return value / divideBy;
        }
    }
}
