using Microsoft.UI.Xaml.Data;
using System;

namespace Adobe.SpectrumComponents.Utils.Converter
{
    /// <summary>
    /// Converts color channel of values from 0 to 255 to 0 to 1 and vice versa.
    /// </summary>
    public sealed class SpectrumZeroToOneValueConverter : IValueConverter
    {
        /// <inheritdoc/>
        public object Convert(object byteVal, Type targetType, object parameter, string language)
        {
            // The value must be a boxed byte and the parameter a boxed double. Example: 128 / 255
            // ≈ 0.502.
            return ((byte)byteVal / (double)(parameter));
        }

        /// <inheritdoc/>
        public object ConvertBack(object byteVal, Type targetType, object parameter, string language)
        {
            return System.Convert.ToByte((double)byteVal * (double)(parameter));
        }
    }
}
