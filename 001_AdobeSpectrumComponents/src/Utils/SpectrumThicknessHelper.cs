using Microsoft.UI.Xaml;

namespace Adobe.SpectrumComponents.Utils
{
    /// <summary>
    /// Static wrappers over the Thickness constructors; FromLengths(1, 2, 3, 4) gives Left 1, Top
    /// 2, Right 3, Bottom 4.
    /// </summary>
    public static class SpectrumThicknessHelper
    {
        /// <summary>
        /// Creates a thickness struct using the same length value to uniformly set the left, top, right, and bottom sides.
        /// </summary>
        public static Thickness FromUniformLengths(double val)
        {
            return new Thickness(val);
        }

        /// <summary>
        /// Returns a Thickness structure with the specified Left, Top, Right and Bottom lengths.
        /// </summary>
        public static Thickness FromLengths(double val1, double val2, double val3, double val4)
        {
            return new Thickness(val1, val2, val3, val4);
        }
    }
}
