/*
 * Maps a slider position onto a value between minValue and maxValue along a piecewise-linear
 * curve, and maps back again. Each direction first picks a curve by the span maxValue - minValue.
 * NonLinearValueFromLinearValue then bends the position onto a 0.1 to 100 scale and rescales that
 * into the range. LinearValueFromNonLinearValue undoes the rescale before inverting the segments.
 */
using System;

namespace gemini_ui
{
    public static class LinearNonLinearValueConverter
    {
        // converts external Linear [0 - 1] value to internal non linear [0 - 1] value
        public static double NonLinearValueFromLinearValue(double internalValue, double maxValue, double minValue)
        {
            double ret = 0;
            // Spans under 1500 use four segments; wider spans use three, which gives the 0.1 to 2
            // stretch half of the slider.
            if (maxValue - minValue < 1500)
            {        
                if (internalValue < 0.2)
                {
                    ret = Math.Max(0.1, internalValue / 0.2 * 0.9 + 0.1);
                }
                else if (internalValue < 0.6)
                {
                    ret = (internalValue - 0.2) / 0.4 * 9 + 1;
                }
                else if (internalValue < 0.8)
                {
                    ret = (internalValue - 0.6) / 0.2 * 10 + 10;
                }
                else
                {
                    ret = Math.Min(100, (internalValue - 0.8) / 0.2 * 80 + 20);
                }
            }
            else // we may have clamped values
            {
                if (internalValue < 0.5)
                {
                    ret = Math.Max(0.1, internalValue / 0.5 * 1.9 + 0.1);
                }
                else if (internalValue < 0.9)
                {
                    ret = (internalValue - 0.5) / 0.4 * 8 + 2;
                }
                else
                {
                    ret = Math.Min(100, (internalValue - 0.9) / 0.1 * 90 + 10);
                }

            }

            // Linear rescale that sends ret 0.1 to minValue and ret 100 to maxValue. With min 0,
            // max 100 and input 0.4, ret is 5.5 and the result is (550 - 10) / 99.9, about 5.41.
            return ((maxValue - minValue) * ret - (maxValue * 0.1 - minValue * 100)) / 99.9;
        }


        // converts external non linear [0 - 1] value to internal Linear [0 - 1] value
        public static double LinearValueFromNonLinearValue(double externalValue, double maxValue, double minValue)
        {
            double ret;
            // Exact inverse of the rescale above, recovering ret on the 0.1 to 100 scale; maxValue
            // must differ from minValue. Continuing the example, 5.41 gives x = 5.5, which the
            // middle segment turns back into 0.4.
            double x = (99.9 * externalValue + 0.1 * maxValue - 100 * minValue) / (maxValue - minValue);

            if (maxValue - minValue < 1500)
            {
                if (x < 1)
                {
                    ret = Math.Max(0, (x - 0.1) / 0.9 * 0.2);
                }
                else if (x < 10)
                {
                    ret = (x - 1) / 9 * 0.4 + 0.2;
                }
                else if (x < 20)
                {
                    ret = (x - 10) / 10 * 0.2 + 0.6;
                }
                else
                {
                    ret = Math.Min(1, (x - 20) / 80 * 0.2 + 0.8);
                }
            }
            else // we  may have clamped values.
            {
                if (x < 2)
                {
                    ret = Math.Max(0, (x - 0.1) / 1.9 * 0.5);
                }
                else if (x < 10)
                {
                    ret = (x - 2) / 8 * 0.4 + 0.5;
                }
                else
                {
                    ret = Math.Min(1, (x - 10) / 90 * 0.1 + 0.9);
                }
            }
            return ret;
        }
    }
}
