/*
 * Adapts zoom percentages to the shared converter in LinearNonLinearValueConverter. The percent is
 * divided by 100 before mapping, and the mapped-back value is multiplied by 100, so 50 percent
 * enters as 0.5 and 0.5 returns as 50.
 */
namespace gemini_ui
{
    public static class CanvasZoomInOutNonLinearValueConverter
    {
        // Converts zoom percent to 0 - 1 range
        public static double NonlinearValueFromLinearValue(double internalValue, double maxValue, double minValue)
        {
            internalValue = internalValue / 100;
            return LinearNonLinearValueConverter.NonLinearValueFromLinearValue(internalValue, maxValue, minValue);
        }

        // Converts value in 0 - 1 range to zoom percent
        public static double LinearValueFromNonlinearValue(double externalValue, double maxValue, double minValue)
        {
            return LinearNonLinearValueConverter.LinearValueFromNonLinearValue(externalValue, maxValue, minValue) * 100;
        }
    }
}
