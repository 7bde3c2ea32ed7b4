using Adobe.SpectrumComponents.Utils.Enums;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Data;
using System;

namespace Adobe.SpectrumComponents.Utils.Converter
{
    /// <summary>
    /// Converts a <see cref="SpectrumLabelPosition"/> value to a visibility value based on the passed position param.
    /// </summary>
    public sealed class SpectrumFieldlabelVisibilityConverter : IValueConverter
    {
        /// <inheritdoc/>
        public object Convert(object position, Type targetType, object parameter, string language)
        {
            // The parameter is a SpectrumLabelPosition member name. Enum.Parse here is
            // case-sensitive and throws on null or an unknown name. Visible only when the
            // positions match.
            return (SpectrumLabelPosition)position == (SpectrumLabelPosition)Enum.Parse(typeof(SpectrumLabelPosition), (string)parameter) ? Visibility.Visible : Visibility.Collapsed;
        }

        /// <inheritdoc/>
        public object ConvertBack(object doubleVal, Type targetType, object parameter, string language)
        {
            throw new NotImplementedException();
        }
    }
}
