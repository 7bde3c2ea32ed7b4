/*
 * Subtracts a double parameter from a bound double, and ConvertBack adds it again, so the pair
 * round-trips. Both values are doubles, not integers.
 */
using Microsoft.UI.Xaml.Data;
using System;

namespace Adobe.SpectrumComponents.Utils.Converter
{
    /// <summary>
    /// Decrements a double value by the parameter and vice versa.
    /// </summary>
    public sealed class SpectrumIntegerDecrementConverter : IValueConverter
    {
        /// <inheritdoc/>
        public object Convert(object doubleVal, Type targetType, object parameter, string language)
        {
            double value = (double)doubleVal;
            // A boxed int value or parameter fails these unboxing casts; both must be boxed
            // doubles.
            double decrementBy = (double)parameter;

            // For example, 10 with parameter 2.5 gives 7.5, and ConvertBack turns 7.5 back into
            // 10.
            return value - decrementBy;
        }

        /// <inheritdoc/>
        public object ConvertBack(object doubleVal, Type targetType, object parameter, string language)
        {
            double value = (double)doubleVal;
            double incrementBy = (double)parameter;

            return value + incrementBy;
        }
    }
}
