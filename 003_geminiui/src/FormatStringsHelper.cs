/*
 * Builds display strings for a document format. StringForDisplaySizeForFormat fills a localized
 * size template with width, height and the unit's short name, and StringForDisplayPPUnitForFormat
 * leaves resolution text to FormatUnitsDisplayHelper.
 */
using gemini_uwp_bridge;
using System.Threading;
using Windows.Foundation;
using Windows.Globalization.NumberFormatting;

namespace gemini_ui
{
    internal static class FormatStringsHelper
    {
        public const int kMaxFractionalLength = 3;

        /// <summary>
        /// Fetch String for Display in respect to the format size
        /// </summary>
        /// <param name="formatData">top format data</param>
        /// <returns>string with localized sizes</returns>
        public static string StringForDisplaySizeForFormat(DocumentFormat formatData)
        {
            string documentFormatSizeString;
            Size formatSize = formatData.Size;
            var formatUnitShort = FormatUnitsDisplayHelper.ShortNameForUnit(formatData.Unit);

            documentFormatSizeString = LocalizationUtils.GetLocalizedString("GEMUI_FORMAT_PICKER_SIZE_FORMAT");
            var numberFormat = FormatUnitsDisplayHelper.FormatterForUnit(formatData.Unit);
            // Group separators from the current thread culture are stripped from both numbers, so
            // a size such as 8192 shows without a separator.
            string thousand_Seperator = Thread.CurrentThread.CurrentCulture.NumberFormat.NumberGroupSeparator;

            if (formatData.Unit == FormatUnit.Inches) // inches show up to 3 fractional digits to truly reflect size
            {
                // The 0.### pattern keeps at most three decimals and drops trailing zeros, so 8.5
                // stays 8.5 and 6.875 keeps all three digits; the template receives width, height
                // and unit in that order.
                documentFormatSizeString = string.Format(documentFormatSizeString, string.Format("{0:0.###}", formatSize.Width).Replace(thousand_Seperator, ""), string.Format("{0:0.###}", formatSize.Height).Replace(thousand_Seperator, ""), formatUnitShort);
            }
            else
            {
                documentFormatSizeString = string.Format(documentFormatSizeString, numberFormat.Format(formatSize.Width).Replace(thousand_Seperator, ""), numberFormat.Format(formatSize.Height).Replace(thousand_Seperator, ""), formatUnitShort);
            }
            return documentFormatSizeString;
        }

        public static string StringForDisplayPPUnitForFormat(DocumentFormat documentFormat)
        {
            return FormatUnitsDisplayHelper.StringForResolution(documentFormat.PixelsPerInch, documentFormat.ResolutionUnit);
        }
    }
}
