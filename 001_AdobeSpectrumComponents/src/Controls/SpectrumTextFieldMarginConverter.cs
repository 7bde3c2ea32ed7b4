using Adobe.SpectrumComponents.Utils;
using Adobe.SpectrumComponents.Utils.Enums;
using System;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Data;

namespace Adobe.SpectrumComponents.Controls
{
    /// <summary>
    /// Class For Spectrum TextField Margin Converter
    /// </summary>
    public sealed class SpectrumTextFieldMarginConverter : DependencyObject, IValueConverter
    {
        /// <summary>
        /// Convert method which determines the margins for the TextField, based on fields state.
        /// </summary>
        public object Convert(object fieldState, Type targetType, object parameter, string language)
        {
            SpectrumTextFieldState state = (SpectrumTextFieldState)fieldState;

            // Only rightMargin is initialised here; leftMargin is always assigned below, before it
            // is read.
            Double leftMargin, rightMargin = 0;
            Thickness paddingMargin = (Thickness)SpectrumResourceProvider.GetValue("SpectrumTextfieldDefaultDimensionsPaddingX");
            Thickness borderSize = (Thickness)SpectrumResourceProvider.GetValue("SpectrumTextfieldDefaultStatesDefaultBorderSize");
            // The left margin is always padding minus border, whatever the state.
            leftMargin = paddingMargin.Left - borderSize.Left;
            switch (state)
            {
                case SpectrumTextFieldState.Default:
                    // Without a validation icon the right side keeps padding minus border; for example 12 - 1 = 11.
                    rightMargin = paddingMargin.Right - borderSize.Right;
                    break;
                case SpectrumTextFieldState.Valid:
                case SpectrumTextFieldState.Error:
                    // With the valid or error icon shown, the right margin goes to zero.
                    rightMargin = 0;
                    break;
                // Any other state keeps a right margin of zero.
                default:
                    break;
            }

            return SpectrumThicknessHelper.FromLengths(leftMargin, 0, rightMargin, 0);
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
