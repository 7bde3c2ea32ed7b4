/*
 * Shows a 0-to-1 color channel value as percent text, and parses edited percent text back into a
 * fraction.
 */
using Microsoft.UI.Xaml.Data;
using System;
using System.Globalization;

namespace Adobe.SpectrumComponents.Utils.Converter
{
    /// <summary>
    /// Converts a double color channel value to percent.
    /// </summary>
    public sealed class SpectrumColorChannelValueToPercent : IValueConverter
    {
        /// <inheritdoc/>
        public object Convert(object doubleVal, Type targetType, object parameter, string language)
        {
            // The value must be a boxed double or the cast throws. For example, 0.5 becomes "50",
            // formatted in the current culture.
            return (((double)doubleVal) * 100).ToString(CultureInfo.CurrentCulture);
        }

        /// <inheritdoc/>
        public object ConvertBack(object channelVal, Type targetType, object parameter, string language)
        {
            string channelPercentVal = (string)channelVal;
            // Null or empty text returns a boxed int 0, not a double. "50" parses in the current
            // culture and returns 0.5, while non-numeric text makes double.Parse throw.
            return string.IsNullOrEmpty(channelPercentVal) ? (object)0 : (double.Parse(channelPercentVal) / 100);
        }
    }
}
