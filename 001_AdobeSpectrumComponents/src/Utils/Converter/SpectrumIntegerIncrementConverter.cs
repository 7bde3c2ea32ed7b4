/*
 * Adds a double parameter to a bound double, and ConvertBack subtracts it, so the pair
 * round-trips. Both values are doubles, not integers.
 */
using Microsoft.UI.Xaml.Data;
using System;

namespace Adobe.SpectrumComponents.Utils.Converter
{
    /// <summary>
    /// Increments a double value by the parameter and vice versa.
    /// </summary>
    public sealed class SpectrumIntegerIncrementConverter : IValueConverter
    {
        /// <inheritdoc/>
        public object Convert(object doubleVal, Type targetType, object parameter, string language)
        {
            double value = (double)doubleVal;
            // A boxed int value or parameter fails these unboxing casts; both must be boxed
            // doubles.
            double incrementBy = (double)parameter;

            // For example, 10 with parameter 2.5 gives 12.5, and ConvertBack turns 12.5 back into
            // 10.
            return value + incrementBy;
        }

        /// <inheritdoc/>
        public object ConvertBack(object doubleVal, Type targetType, object parameter, string language)
        {
            double value = (double)doubleVal;
            double decrementBy = (double)parameter;

            return value - decrementBy;
        }
    }
}
