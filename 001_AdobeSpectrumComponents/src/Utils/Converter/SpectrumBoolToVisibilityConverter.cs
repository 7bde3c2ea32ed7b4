/*
 * Maps a bound bool to Visible or Collapsed and back again.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Data;
using System;

namespace Adobe.SpectrumComponents.Utils.Converter
{
    /// <summary>
    /// Converts a boolean value to <see cref="Visibility"/>
    /// </summary>
    public sealed class SpectrumBoolToVisibilityConverter : IValueConverter
    {
        /// <inheritdoc />
        public object Convert(object visibility, Type targetType, object parameter, string language)
        {
            // Only a boxed true gives Visible. False, null or the string "true" all give
            // Collapsed.
            return visibility is bool && (bool)visibility ? Visibility.Visible : Visibility.Collapsed;
        }

        /// <inheritdoc />
        public object ConvertBack(object visibility, Type targetType, object parameter, string language)
        {
            // Anything that is not a Visibility, including null, converts back to false.
            return visibility is Visibility ? (Visibility)visibility == Visibility.Visible : false;
        }
    }
}
