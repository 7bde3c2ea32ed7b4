using Adobe.SpectrumComponents.Utils;
using Adobe.SpectrumComponents.Utils.Enums;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Data;
using System;

namespace Adobe.SpectrumComponents.Controls
{
    /// <summary>
    /// Class For Spectrum TextField Label Margin Converter
    /// </summary> 
    public sealed class SpectrumTextFieldLabelMarginConverter : DependencyObject, IValueConverter
    {
        /// <summary>
        /// Convert method which determines the margins for the Label Textbox, based on the label Position
        /// </summary>
        public object Convert(object position, Type targetType, object parameter, string language)
        {
            bool isSideLabel = ((SpectrumLabelPosition)position == SpectrumLabelPosition.Side);
            // Only the exact string "Quiet" selects the quiet style; any other parameter is
            // treated as the default style.
            bool isQuiet = string.Equals((String)parameter, "Quiet");

            // A side label uses the horizontal gap, a top label the vertical gap, despite the GapX
            // name.
            Double quietLabelMarginGapX = isSideLabel ? (Double)SpectrumResourceProvider.GetValue("SpectrumTextfieldQuietDimensionsLabelGapX") : (Double)SpectrumResourceProvider.GetValue("SpectrumTextfieldQuietDimensionsLabelGapY");
            Double defaultLabelMarginGapX = isSideLabel ? (Double)SpectrumResourceProvider.GetValue("SpectrumTextfieldDefaultDimensionsLabelGapX") : (Double)SpectrumResourceProvider.GetValue("SpectrumTextfieldDefaultDimensionsLabelGapY");
            // The offset depends on the scale at conversion time, so a scale change only takes
            // effect once the binding is converted again.
            Double defaultOffset = (SpectrumThemeManager.GetSpectrumScale() == SpectrumScale.Desktop) ? 4 : 5;
            Double bottomValue = isQuiet ? 0 : 1;
            Double quietSideOffset = (SpectrumThemeManager.GetSpectrumScale() == SpectrumScale.Desktop) ? 2 : 0;
            // In the default case the borders will expand to fill the whole control, so use margin to push it down to match Spectrum.
            if (isSideLabel)
            {
                // A side label gets a right margin of the gap minus one for the default style; for
                // example a gap of 12 gives 11. A quiet side label on the desktop scale also gets
                // a bottom margin of 2.
                return isQuiet ? SpectrumThicknessHelper.FromLengths(0, 0, quietLabelMarginGapX - bottomValue, quietSideOffset)
                    : SpectrumThicknessHelper.FromLengths(0, 0, defaultLabelMarginGapX - bottomValue, 0);
            }

            // A top label gets only a bottom margin of the vertical gap minus the scale offset;
            // for example a gap of 8 at desktop scale gives 8 - 4 = 4.
            return isQuiet ? SpectrumThicknessHelper.FromLengths(0, 0, 0, quietLabelMarginGapX - defaultOffset)
                    : SpectrumThicknessHelper.FromLengths(0, 0, 0, defaultLabelMarginGapX - defaultOffset);
        }

        /// <summary>
        /// Required Method for conversion of margin double value
        /// </summary>
        public object ConvertBack(object doubleVal, Type targetType, object parameter, string language)
        {
            Double margin = (Double)doubleVal;
            Double valueOffset = (Double)parameter;
            return (margin + valueOffset);


        }
    }
}
