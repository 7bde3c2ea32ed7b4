/*
 * Adapts tool-option slider values to the shared converter by scaling against maxValue. With
 * maxValue 50, a value of 25 enters as 0.5, and a converted 0.5 comes back multiplied by 50 as 25.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices.ComTypes;

namespace gemini_ui
{
    // converts nonlinear internal value [0-1] to linear value used by UI
    public static class ToolOptionSliderNonlinearValueConverter
    {
        public static double NonlinearValueFromLinearValue(double internalValue, double maxValue, double minValue)
        {
            internalValue = internalValue / maxValue;
            return LinearNonLinearValueConverter.NonLinearValueFromLinearValue(internalValue, maxValue, minValue);
        }

        public static double LinearValueFromNonlinearValue(double externalValue, double maxValue, double minValue)
        {
            return LinearNonLinearValueConverter.LinearValueFromNonLinearValue(externalValue, maxValue, minValue) * maxValue;
        }
    }
}
