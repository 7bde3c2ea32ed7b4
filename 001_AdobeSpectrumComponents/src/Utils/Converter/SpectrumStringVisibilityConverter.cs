/*
 * Shows content when the bound value is a non-empty string or any other non-null object, and hides
 * it otherwise. A non-empty string parameter reverses the result. The converter works one way
 * only.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Data;
using System;

namespace Adobe.SpectrumComponents.Utils.Converter
{
    /// <summary>
    /// Provide visibility based on given string value.
    /// </summary>
    public sealed class SpectrumStringVisibilityConverter : IValueConverter
    {
        /// <inheritdoc />
        public object Convert(object stringVal, Type targetType, object parameter, string language)
        {
            // Here true means no reversal. It stays true when the parameter is missing, is not a
            // string, or is an empty string.
            bool invert = true;
            if (parameter is string)
            {
                // Any non-empty string parameter, whatever its text, sets this to false and so
                // flips the result.
                invert = string.IsNullOrEmpty(parameter as string);
            }

            Visibility vis;
            if (stringVal is string)
            {
                vis = string.IsNullOrEmpty(stringVal as string) ? Visibility.Collapsed : Visibility.Visible;
            }
            else
            {
                // Non-string values are judged only by null, so a boxed 0 or false still gives
                // Visible.
                vis = stringVal == null ? Visibility.Collapsed : Visibility.Visible;
            }

            if (!invert)
            {
                // For example, "abc" with parameter "x" first gives Visible, and this step flips
                // it to Collapsed.
                vis = vis == Visibility.Collapsed ? Visibility.Visible : Visibility.Collapsed;
            }

            return vis;
        }

        /// <inheritdoc />
        public object ConvertBack(object dummyVal, Type targetType, object parameter, string language)
        {
            throw new NotImplementedException();
        }
    }
}
