/*
 * Builds the margin for a text field icon from Spectrum resources, choosing between the default
 * and quiet styles by the converter parameter and ignoring the bound value. The default style
 * places the icon margin on the left and the padding minus border on the right. The quiet style
 * uses its own icon margin and no right offset. ConvertBack adds the parameter to the value.
 */
using Adobe.SpectrumComponents.Utils;
using System;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Data;

namespace Adobe.SpectrumComponents.Controls
{
    /// <summary>
    /// Class For Spectrum TextField Icon Margin Converter
    /// </summary>
    public sealed class SpectrumTextFieldIconMarginConverter : DependencyObject, IValueConverter
    {
        /// <summary>
        /// Method To Convert Icon Margins based on the quiet parameter
        /// </summary>
        public object Convert(object dummyVal, Type targetType, object parameter, string language)
        {
            String quietProperty = (String)parameter;
            Double iconMargin = 0, borderOffset = 0;


            // Only the exact string "False" selects the default style; null, "false" or any other
            // text falls through to the quiet branch.
            if (quietProperty == "False")
            {
                iconMargin = ((Thickness)SpectrumResourceProvider.GetValue("SpectrumTextfieldDefaultDimensionsIconMarginLeft")).Left;
                Thickness borderSize = (Thickness)SpectrumResourceProvider.GetValue("SpectrumTextfieldDefaultStatesDefaultBorderSize");
                // Right offset is padding minus border, for example 12 - 1 = 11.
                borderOffset = ((Thickness)SpectrumResourceProvider.GetValue("SpectrumTextfieldDefaultDimensionsPaddingX")).Right - borderSize.Right;

            }
            else
            {
                iconMargin = ((Thickness)SpectrumResourceProvider.GetValue("SpectrumTextfieldQuietDimensionsIconMarginLeft")).Left;
                borderOffset = 0;
            }

            return SpectrumThicknessHelper.FromLengths(iconMargin, 0, borderOffset, 0);
           

        }

        /// <summary>
        /// Required Method for conversion of margin double value
        /// </summary>
        public object ConvertBack(object doubleVal, Type targetType, object parameter, string language)
        {
            Double margin = (Double)doubleVal;
            Double valueOffset = (Double)parameter;
            // Both arguments must be boxed doubles or the unboxing casts throw; for example 8 + 4
            // returns 12.
            return margin + valueOffset;


        }
    }
}
