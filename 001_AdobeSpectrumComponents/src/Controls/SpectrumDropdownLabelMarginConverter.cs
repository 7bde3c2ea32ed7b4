/*
 * Converts the dropdown's quiet flag into a label margin that has at most one nonzero side. The
 * value must be a boxed bool, and the converter parameter must be a string naming a
 * SpectrumLabelPosition member. A Side position sets the right edge, and any other position sets
 * the bottom edge. Default and quiet modes read different gap resources and subtract different
 * offsets.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Controls;
using System;
using System.Runtime.InteropServices.WindowsRuntime;
using Windows.Foundation;
using Windows.Foundation.Collections;
using Adobe.SpectrumComponents.Utils.Enums;
using Adobe.SpectrumComponents.Utils;

namespace Adobe.SpectrumComponents.Controls
{
    /// <summary>
    /// Represents an <see cref="IValueConverter"/> type for converting the <see cref="SpectrumLable.Margin"/>
    /// property of <see cref="SpectrumDropdown"/> based on <see cref="SpectrumDropdown.IsQuiet"/> and 
    /// <see cref="SpectrumDropdown.LabelPosition"/> properties.
    /// </summary>
    public sealed class SpectrumDropdownLabelMarginConverter : IValueConverter
    {
        public object Convert(object quiet, Type targetType, object parameter, string language)
        {
            bool setQuiet = (bool)quiet;
            // Enum.Parse throws if the parameter is null or names no member.
            SpectrumLabelPosition setPostion = (SpectrumLabelPosition)Enum.Parse(typeof(SpectrumLabelPosition), (string)parameter);
            
            // All four sides start at zero. Only one side is filled in below.
            Thickness returnVal = SpectrumThicknessHelper.FromUniformLengths(0.0);
            if (!setQuiet)
            {
                Thickness defaultMargin = (Thickness)SpectrumResourceProvider.GetValue("SpectrumDropdownDefaultDimensionsLabelGap");
                if (setPostion == SpectrumLabelPosition.Side)
                {
                    // Example: a default right gap of 9 gives a right margin of 8. A bottom gap of
                    // 12 gives a bottom margin of 8.
                    returnVal.Right = defaultMargin.Right - 1;                    
                }
                else
                {
                    returnVal.Bottom = defaultMargin.Bottom - 4;                    
                }
            }
            else 
            { 
                Thickness quietMargin = (Thickness)SpectrumResourceProvider.GetValue("SpectrumDropdownQuietDimensionsLabelGap");
                if (setPostion == SpectrumLabelPosition.Side)
                {
                    // In quiet Side mode the resource's right gap is used without any offset.
                    returnVal.Right = quietMargin.Right;
                }
                else
                {
                    // Example: a quiet bottom gap of 7 gives a bottom margin of 4.
                    returnVal.Bottom = quietMargin.Bottom - 3;
                }

            }
            return returnVal;

        }

        public object ConvertBack(object defaulVal, Type targetType, object parameter, string language)
        {
            // Conversion is one-way, and any two-way binding that writes back throws here.
            throw new NotImplementedException();
        }
    }
}
