/*
 * Subtracts the parameter from a double, rounds, then cuts the result down to a multiple of four
 * and returns it as an int; ConvertBack is not supported.
 */
using System;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Media;

namespace Adobe.SpectrumComponents.Controls
{
    public sealed class SpectrumButtonLineHeightConverter : IValueConverter
    {
        public object Convert(object doubleVal, Type targetType, object parameter, string language)
        {
            // Both value and parameter must be boxed doubles; for example, 23.6 and 2.0 give
            // Round(21.6) = 22, then 22 / 4 * 4 = 20.
            double val = (double)doubleVal;
            double input = (double)parameter;
            int val2 = (int)Math.Round(val - input);

            return val2 / 4 * 4;
        }

        public object ConvertBack(object doubleVal, Type targetType, object parameter, string language)
        {
            throw new NotSupportedException();
        }
    }
}
