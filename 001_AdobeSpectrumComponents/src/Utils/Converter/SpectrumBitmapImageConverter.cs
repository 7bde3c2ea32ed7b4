/*
 * Turns a bound Uri into a BitmapImage for image sources, and maps a Visibility back to a bool. A
 * value that is not a Uri is passed on as null, so the binding still gets an image object rather
 * than null.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Media.Imaging;
using System;

namespace Adobe.SpectrumComponents.Utils.Converter
{
    /// <summary>
    /// Converts a uri to a <see cref="BitmapImage"/> object.
    /// </summary>
    public sealed class SpectrumBitmapImageConverter : IValueConverter
    {
        /// <inheritdoc/>
        public object Convert(object uri, Type targetType, object parameter, string language)
        {
            BitmapImage result = new BitmapImage();

            // Any exception thrown while setting UriSource is swallowed, and the BitmapImage is
            // returned without a source.
            try
            {
                result.UriSource = uri as Uri;
            }
            catch (Exception)
            {
            }
            return result;
        }

        /// <inheritdoc/>
        public object ConvertBack(object visibility, Type targetType, object parameter, string language)
        {
            // Only Visibility.Visible gives true; Collapsed, null or any other type gives false.
            return visibility is Visibility ? (Visibility)visibility == Visibility.Visible : false;
        }
    }
}
