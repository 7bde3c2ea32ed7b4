using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Data;
using System;

namespace Adobe.SpectrumComponents.Utils.Converter
{
    /// <summary>
    /// Converts a boolean value to <see cref="Visibility"/>. The input will be inverted to the correct output.
    /// </summary>
    public sealed class SpectrumBoolToVisibilityInverseConverter : IValueConverter
    {
        /// <inheritdoc />
        public object Convert(object boolVal, Type targetType, object parameter, string language)
        {
            // Input that is not a boolean, including null, counts as false and so gives Visible.
            bool visibility = false;

            if (boolVal is bool)
            {
                visibility = (bool)boolVal;
            }

            return visibility ? Visibility.Collapsed : Visibility.Visible;
        }

        /// <inheritdoc />
        public object ConvertBack(object doubleVal, Type targetType, object parameter, string language)
        {
            return doubleVal is Visibility ? (Visibility)doubleVal == Visibility.Visible : false;
        }
    }
}
