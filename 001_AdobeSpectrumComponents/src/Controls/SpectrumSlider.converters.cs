/*
 * Value converters for the slider template. One produces a label margin that depends on the
 * current Spectrum scale, and the other shrinks or grows a length by twice the margin passed as
 * the converter parameter.
 */
using System;
using Adobe.SpectrumComponents.Controls;
using Adobe.SpectrumComponents.Utils;
using Windows.Foundation;
using Windows.Foundation.Collections;
using Windows.Globalization.DateTimeFormatting;
using Windows.Storage;
using Windows.Storage.Streams;
using Windows.UI;
using Windows.UI.ViewManagement;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Navigation;

namespace Adobe.SpectrumComponents.Controls
{
    public sealed class SpectrumSliderLabelMarginConverter : DependencyObject, IValueConverter
    {
        /// <summary>
        /// Ignores the bound value and the parameter. The Desktop scale gives a thickness of (0, 0,
        /// 0, -4), and any other scale gives (0, 0, 0, -3).
        /// </summary>
        public Object Convert(Object dummyVal, Type targetType, Object parameter, String language)
        {
            var currentSpectrumScale = SpectrumThemeManager.GetSpectrumScale();
            double bottomMargin = currentSpectrumScale == SpectrumScale.Desktop ? 4d : 3d;

            return SpectrumThicknessHelper.FromLengths(0, 0, 0, -bottomMargin);
        }

        /// <summary>
        /// Adds the parameter to the value. Both must be boxed doubles, because the unboxing casts
        /// throw InvalidCastException for any other type, including a boxed int.
        /// </summary>
        public Object ConvertBack(Object doubleVal, Type targetType, Object parameter, String language)
        {
            var dVal = (double)doubleVal;
            var dMargin = (double)parameter;

            return dVal + dMargin;
        }
    }

    public sealed class SpectrumSliderThumbConverter : IValueConverter
    {
        /// <summary>
        /// Subtracts twice the parameter, one margin per side, so 20 with a parameter of 2 gives
        /// 16. ConvertBack reverses this, turning 16 back into 20.
        /// </summary>
        public Object Convert(Object doubleVal, Type targetType, Object parameter, String language)
        {
            var dVal = (double)doubleVal;
            var dMargin = (double)parameter;

            return dVal - dMargin * 2;
        }

        public Object ConvertBack(Object doubleVal, Type targetType, Object parameter, String language)
        {
            var dVal = (double)doubleVal;
            var dMargin = (double)parameter;

            return dVal + dMargin * 2;
        }
    }
}
