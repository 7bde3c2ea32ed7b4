using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Data;
using System;

namespace Adobe.SpectrumComponents.Utils.Converter
{
    /// <summary>
    /// Reduces the top and left sides of a <see cref="Microsoft.UI.Xaml.Thickness"/> value by the parameter and vice versa.
    /// </summary>
    public sealed class SpectrumMarginConverter : IValueConverter
    {
        /// <inheritdoc/>
        public object Convert(object marginVal, Type targetType, object parameter, string language)
        {
            // Thickness is a struct, so these edits change a local copy. Right and bottom are
            // untouched, and results may go negative. Example: top 10, left 8, parameter 2 gives 8
            // and 6.
            Thickness marginThickness = (Thickness)marginVal;
            marginThickness.Top = marginThickness.Top - (double)parameter;
            marginThickness.Left = marginThickness.Left - (double)parameter;

            return marginThickness;
        }

        /// <inheritdoc/>
        public object ConvertBack(object marginVal, Type targetType, object parameter, string language)
        {
            Thickness marginThickness = (Thickness)marginVal;
            marginThickness.Top = marginThickness.Top + (double)parameter;
            marginThickness.Left = marginThickness.Left + (double)parameter;

            return marginThickness;
        }
    }
}
