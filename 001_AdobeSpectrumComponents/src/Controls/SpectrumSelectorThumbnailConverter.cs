using System;
using Microsoft.UI.Xaml.Data;
using Adobe.SpectrumComponents.Utils;
using Microsoft.UI.Xaml;

namespace Adobe.SpectrumComponents.Controls
{
    /// <summary>
    /// This class contains the logic to convert the image has no thumbnail in select list.
    /// This converter will accept an URI as a value, and return a new Thickness depends
    ///  on whether the URI has value
    /// </summary>
    public sealed class SpectrumSelectorThumbnailConverter : IValueConverter
    {
        // If the URI is not null, the width of the left Thickness will return to 0.
        public object Convert(object uri, Type targetType, object parameter, string language)
        {
            Uri source = (Uri)uri;

            // Starts from the shared default padding, so only the left edge changes with a
            // thumbnail.
            var result = (Thickness)SpectrumResourceProvider.GetValue("SpectrumSelectListDefaultDimensionsPadding");

            // Any non-null URI counts as a thumbnail; e.g. a default padding of 12,8,12,8 becomes
            // 0,8,12,8. A value that is not a Uri makes the cast above throw.
            if (source is not null)
            {
                result.Left = 0;
            }

            return result;
        }

        /// <summary>
        /// One-way only; converting back always yields null.
        /// </summary>
        public object ConvertBack(object dummyVal, Type targetType, object parameter, string language)
        {
            return null;
        }
    }
}
