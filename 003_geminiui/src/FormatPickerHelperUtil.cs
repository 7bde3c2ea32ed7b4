using gemini_uwp_bridge;
using Microsoft.UI.Xaml;

namespace gemini_ui
{
    public static class FormatPickerHelperUtil
    {
        /// <summary>
        /// This method will change the orientation of the current format and also update other required parameter 
        /// like size and existing orientation
        /// </summary>
        /// <param name="format">format whose orientation is to be changed</param>
        /// <param name="formatOrientation">format orientation to be set</param>
        /// <param name="selectedIndex">Selected index of the format</param>
        /// <returns>Changed DocumentFormatViewModel</returns>
        public static DocumentFormatViewModel ChangeOrientationOfFormat(DocumentFormat format, FormatOrientation formatOrientation, int selectedIndex)
        {
            var previousOrientation = format.Orientation;
            switch (formatOrientation)
            {
                case FormatOrientation.Landscape:
                    format.Orientation = FormatOrientation.Landscape;
                    break;
                case FormatOrientation.Portrait:
                    format.Orientation = FormatOrientation.Portrait;
                    break;
                case FormatOrientation.None:
                default:
                    break;
            }

            // Width and height are swapped only when the orientation actually changes.
            if (format.Orientation != previousOrientation)
                format.Size = new Windows.Foundation.Size(format.Size.Height, format.Size.Width);
            return new DocumentFormatViewModel(format, selectedIndex, Visibility.Visible, false);
        }

        /// <summary>
        /// This method will invert the orientation of the current format and change the size accordingly
        /// </summary>
        /// <param name="format">format whose orientation is to be changed</param>
        /// <param name="selectedIndex">Selected index of the format</param>
        /// <returns>Changed DocumentFormatViewModel</returns>
        public static DocumentFormatViewModel InvertFormatOrientation(DocumentFormat format, int selectedIndex)
        {
            switch (format.Orientation)
            {
                case FormatOrientation.Portrait:
                    format.Orientation = FormatOrientation.Landscape;
                    break;
                case FormatOrientation.Landscape:
                    format.Orientation = FormatOrientation.Portrait;
                    break;
                case FormatOrientation.None:
                default:
                    break;
            }

            // The size is swapped even when the orientation is None.
            format.Size = new Windows.Foundation.Size(format.Size.Height, format.Size.Width);
            return new DocumentFormatViewModel(format, selectedIndex, Visibility.Visible, false);
        }
    }
}
