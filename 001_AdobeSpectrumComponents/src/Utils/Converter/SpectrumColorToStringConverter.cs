using Adobe.SpectrumComponents.Utils.Helpers;
using Microsoft.UI.Xaml.Data;
using System;

namespace Adobe.SpectrumComponents.Utils.Converter
{
    /// <summary>
    /// Converts a <see cref="SpectrumColor"/> to a string and vice versa.
    /// </summary>
    public sealed class SpectrumColorToStringConverter : IValueConverter
    {
        /// <inheritdoc/>
        public object Convert(object color, Type targetType, object parameter, string language)
        {
            // The text format is whatever ToHex produces.
            return ((SpectrumColor)color).ToHex();
        }

        /// <inheritdoc/>
        public object ConvertBack(object color, Type targetType, object parameter, string language)
        {
            // Text is turned into a Color first and then wrapped, so the round trip passes through
            // Color.
            return SpectrumColor.FromColor(SpectrumColorUtilities.ToColor((string)color));
        }
    }
}
