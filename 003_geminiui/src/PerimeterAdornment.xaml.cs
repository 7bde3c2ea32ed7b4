/*
 * Sizes three nested frames around a target of given height and width, using the AdornmentOutset
 * and AdornmentClearway values from the panel's resources. Init must run first; until then every
 * size is zero.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Data;

namespace gemini_ui
{
    internal sealed partial class PerimeterAdornment : RelativePanel, IAdornmentView
    {
        private double OuterHeight { get; set; }
        private double OuterWidth { get; set; }
        private double Diff { get; set; }

        /// <summary>
        /// Each inner frame shrinks by Diff, a clearway on each side. Example: height 100, outset
        /// 4, clearway 3 gives outer 108, middle 102, inner 96.
        /// </summary>
        private double MiddleHeight { get => OuterHeight - Diff; }
        private double MiddleWidth { get => OuterWidth - Diff; }
        private double InnerHeight { get => MiddleHeight - Diff; }
        private double InnerWidth { get => MiddleWidth - Diff; }

        public PerimeterAdornment()
        {
            InitializeComponent();
        }

        public void Init(double height, double width)
        {
            var clearway = (double)Resources["AdornmentClearway"];
            OuterHeight = height + (double)Resources["AdornmentOutset"] * 2;
            OuterWidth = width + (double)Resources["AdornmentOutset"] * 2;
            Diff = clearway * 2;
        }

        public double HorizontalRelativeOffset()
        {
            // Negated outset: the outer frame extends this far past each edge of the target.
            return -(double)Resources["AdornmentOutset"];
        }

        public double VerticalRelativeOffset()
        {
            return -(double)Resources["AdornmentOutset"];
        }
    }
}
