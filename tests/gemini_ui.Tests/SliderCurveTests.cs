/*
 * Pins the piecewise curve that maps a 0..1 slider fraction onto min..max, its clamping inverse,
 * and the zoom and tool-option converters built on it. Ranges of 100 and 2000 use different piece
 * sets, and each must round-trip through the inverse.
 */
using gemini_ui;
using Xunit;

namespace gemini_ui.Tests
{
    /// <summary>
    /// The non-linear slider curve behind the zoom and tool option sliders
    /// (LinearNonLinearValueConverter and the two converters that scale into it).
    /// </summary>
    public class SliderCurveTests
    {
        [Fact]
        public void ZoomStepMovesAlongTheCurveFromTheCurrentZoom()
        {
            // As the editor's zoom-in key does: zoom percent -> slider position, one step up, back.
            const double min = 10, max = 6400;
            // A 250% zoom becomes a position within 0..100 that converts back to 250, so stepping
            // that position up by 1 gives a larger zoom.
            double position = CanvasZoomInOutNonLinearValueConverter.LinearValueFromNonlinearValue(250, max, min);
            Assert.InRange(position, 0, 100);
            Assert.Equal(250, CanvasZoomInOutNonLinearValueConverter.NonlinearValueFromLinearValue(position, max, min), 6);
            double next = CanvasZoomInOutNonLinearValueConverter.NonlinearValueFromLinearValue(position + 1, max, min);
            Assert.True(next > 250);
        }

        /// <summary>
        /// With range 100 and min 0 the expected value is (curve − 0.1) / 99.9 × 100, so input 0.6
        /// at curve value 10 gives ≈ 9.91.
        /// </summary>
        [Theory]
        // A range of 100 maps the curve's 0.1..100 straight onto min..max.
        [InlineData(0.0, 0.0)]
        [InlineData(0.2, 0.9 / 99.9 * 100)]
        [InlineData(0.6, 9.9 / 99.9 * 100)]
        [InlineData(0.8, 19.9 / 99.9 * 100)]
        [InlineData(1.0, 100.0)]
        public void NarrowRangeUsesTheFourPieceCurve(double input, double expected)
        {
            Assert.Equal(expected, LinearNonLinearValueConverter.NonLinearValueFromLinearValue(input, 100, 0), 9);
        }

        [Theory]
        [InlineData(0.0, 0.1)]
        [InlineData(0.5, 2.0)]
        [InlineData(0.9, 10.0)]
        [InlineData(1.0, 100.0)]
        public void WideRangeUsesTheThreePieceCurve(double input, double curveValue)
        {
            const double max = 2000, min = 0;
            // This maps curve value 0.1 to min and 100 to max; input 0.5 sits at curve value 2, so
            // with max 2000 it expects (4000 − 200) / 99.9 ≈ 38.04.
            double expected = ((max - min) * curveValue - (max * 0.1 - min * 100)) / 99.9;
            Assert.Equal(expected, LinearNonLinearValueConverter.NonLinearValueFromLinearValue(input, max, min), 9);
        }

        [Theory]
        [InlineData(100, 0)]
        [InlineData(2000, 0)]
        public void InverseUndoesTheCurveOnEveryPiece(double max, double min)
        {
            // The inputs are spread over 0..1 so that the round trip crosses the curve's pieces.
            foreach (double input in new[] { 0.05, 0.3, 0.55, 0.7, 0.85, 0.95 })
            {
                double external = LinearNonLinearValueConverter.NonLinearValueFromLinearValue(input, max, min);
                Assert.Equal(input, LinearNonLinearValueConverter.LinearValueFromNonLinearValue(external, max, min), 9);
            }
        }

        [Fact]
        public void InverseClampsValuesOutsideTheRange()
        {
            // Out-of-range values clamp to 0 and 1 instead of extrapolating.
            Assert.Equal(0, LinearNonLinearValueConverter.LinearValueFromNonLinearValue(-50, 100, 0));
            Assert.Equal(1, LinearNonLinearValueConverter.LinearValueFromNonLinearValue(500, 100, 0));
        }

        [Fact]
        public void ToolOptionSliderScalesByItsMaximum()
        {
            // 30 of a maximum of 100 equals the core curve at 0.3, and the inverse gives back 30.
            double external = ToolOptionSliderNonlinearValueConverter.NonlinearValueFromLinearValue(30, 100, 0);
            Assert.Equal(LinearNonLinearValueConverter.NonLinearValueFromLinearValue(0.3, 100, 0), external, 9);
            Assert.Equal(30, ToolOptionSliderNonlinearValueConverter.LinearValueFromNonlinearValue(external, 100, 0), 6);
        }
    }
}
