using Adobe.SpectrumComponents.Utils.Helpers;
using Microsoft.UI.Xaml.Data;
using System;
using Windows.UI;

namespace Adobe.SpectrumComponents.Utils.Converter
{
    /// <summary>
    /// Convert <see cref="SpectrumColor"/> to <see cref="Color"/> type and vice versa.
    /// </summary>
    public sealed class SpectrumColorToColorConverter : IValueConverter
    {
        /// <inheritdoc/>
        public object Convert(object color, Type targetType, object parameter, string language)
        {
            // The input must be a SpectrumColor; null or any other type throws.
            return ((SpectrumColor)color).ToColor();
        }

        /// <inheritdoc/>
        public object ConvertBack(object color, Type targetType, object parameter, string language)
        {
            // The input must be a boxed Windows.UI.Color.
            return SpectrumColor.FromColor((Color)color);
        }
    }
}
