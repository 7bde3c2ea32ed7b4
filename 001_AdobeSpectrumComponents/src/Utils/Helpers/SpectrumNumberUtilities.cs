using System;

namespace Adobe.SpectrumComponents.Utils.Helpers;

internal static class SpectrumNumberUtilities
{
    /// <summary>
    /// Clamps to [0, maximum].
    /// </summary>
    public static double CheckBound(double val, double maximum)
    {
        return CheckBound(val, 0, maximum);
    }
    /// <summary>
    /// If minimum exceeds maximum, the result is minimum, since that check runs first.
    /// </summary>
    public static double CheckBound(double val, double minimum, double maximum)
    {
        if (val <= minimum)
        {
            val = minimum;
        }
        else if (val >= maximum)
        {
            val = maximum;
        }
        return val;
    }

    /// <summary>
    /// Inclusive: a difference exactly equal to within counts as approximate. Without within,
    /// the values must differ by no more than 0.001.
    /// </summary>
    public static bool IsApproximately(this double self, double other, double within = 0.001)
    {
        return Math.Abs(self - other) <= within;
    }

    public static bool IsApproximately(this float self, float other, float within)
    {
        return Math.Abs(self - other) <= within;
    }
}
