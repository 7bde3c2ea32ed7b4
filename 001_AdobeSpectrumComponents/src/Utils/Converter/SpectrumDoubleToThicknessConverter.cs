using Microsoft.UI.Xaml.Data;
using System;

namespace Adobe.SpectrumComponents.Utils.Converter
{
    /// <summary>
    /// Converts a double value to <see cref="Microsoft.UI.Xaml.Thickness"/> value where all four sides parameters are of same value.
    /// </summary>
    public sealed class SpectrumDoubleToThicknessConverter : IValueConverter
    {
        /// <inheritdoc/>
        public object Convert(object doubleVal, Type targetType, object parameter, string language)
        {
            // The input must be a boxed double, and all four sides take that value.
            return SpectrumThicknessHelper.FromUniformLengths((double)doubleVal);
        }

        /// <inheritdoc/>
        public object ConvertBack(object doubleVal, Type targetType, object parameter, string language)
        {
            // Only one-way bindings are supported.
            throw new NotImplementedException();
        }
    }
}
