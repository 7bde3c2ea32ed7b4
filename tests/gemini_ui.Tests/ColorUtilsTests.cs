/*
 * Drives ColorUtils the way the colour sliders do: it takes sorted stop positions from a
 * position-to-colour dictionary, lists the colours in that order, then looks up a normalized value
 * by interpolating linearly between the stops around it. Other cases pin the rejection results,
 * the RGB to HSB conversion in both directions, and the light-colour rule.
 */
using System.Collections.Generic;
using System.Numerics;
using gemini_ui;
using Windows.UI;
using Xunit;

namespace gemini_ui.Tests
{
    /// <summary>
    /// ColorUtils: the gradient lookup behind the colour wheel's sliders, the RGB/HSB conversions
    /// of the colour panel, and the light-colour rule of the colour tiles.
    /// </summary>
    public class ColorUtilsTests
    {
        /// <summary>
        /// Black at 0, red at 0.5 and yellow at 1: each segment changes one channel, so midpoints
        /// are easy to check by hand.
        /// </summary>
        private static readonly Dictionary<double, Vector4> Gradient = new Dictionary<double, Vector4>
        {
            [0] = new Vector4(0, 0, 0, 1),
            [0.5] = new Vector4(1, 0, 0, 1),
            [1] = new Vector4(1, 1, 0, 1),
        };

        [Fact]
        public void SliderValueIsInterpolatedWithinItsGradientSegment()
        {
            // As the circular slider does: positions and colours from the stops, then a lookup.
            IList<double> positions = ColorUtils.SortedPostionsFromGradientColors(Gradient);
            IList<Vector4> colors = ColorUtils.ColorVectorFromOrderedPositions(positions, Gradient);

            // 0.25 is halfway from black to red, giving red 0.5; 0.75 is halfway from red to
            // yellow, giving green 0.5.
            Assert.Equal(new Vector4(0.5f, 0, 0, 1), ColorUtils.ColorFromNormalizedValue(0.25, Gradient, positions, colors, false));
            Assert.Equal(new Vector4(1, 0.5f, 0, 1), ColorUtils.ColorFromNormalizedValue(0.75, Gradient, positions, colors, false));
            Assert.Equal(new Vector4(1, 1, 0, 1), ColorUtils.ColorFromNormalizedValue(1, Gradient, positions, colors, false));
        }

        [Fact]
        public void StopsAddedOutOfOrderAreLookedUpInPositionOrder()
        {
            // The stops are inserted as 1, 0, 0.5; unsorted positions would put 0.25 in the wrong
            // segment.
            var unordered = new Dictionary<double, Vector4> { [1] = Gradient[1], [0] = Gradient[0], [0.5] = Gradient[0.5] };
            IList<double> positions = ColorUtils.SortedPostionsFromGradientColors(unordered);
            IList<Vector4> colors = ColorUtils.ColorVectorFromOrderedPositions(positions, unordered);

            Assert.Equal(new double[] { 0, 0.5, 1 }, positions);
            Assert.Equal(new Vector4(0.5f, 0, 0, 1), ColorUtils.ColorFromNormalizedValue(0.25, unordered, positions, colors, false));
        }

        [Fact]
        public void ValuesOutsideTheRangeAndGradientsWithoutBothEndStopsAreRejected()
        {
            IList<double> positions = ColorUtils.SortedPostionsFromGradientColors(Gradient);
            IList<Vector4> colors = ColorUtils.ColorVectorFromOrderedPositions(positions, Gradient);
            // A value above 1 gives -1 in every component rather than a clamped colour.
            Assert.Equal(new Vector4(-1, -1, -1, -1), ColorUtils.ColorFromNormalizedValue(1.5, Gradient, positions, colors, false));

            // Without a stop at 1, both helpers return empty lists instead of throwing.
            var noEndStop = new Dictionary<double, Vector4> { [0] = Vector4.Zero, [0.5] = Vector4.One };
            Assert.Empty(ColorUtils.SortedPostionsFromGradientColors(noEndStop));
            Assert.Empty(ColorUtils.ColorVectorFromOrderedPositions(new List<double> { 0, 0.5 }, noEndStop));
        }

        /// <summary>
        /// Hue comes out in whole degrees, and saturation and brightness in whole percent: grey 128
        /// is 128/255 ≈ 50.2%, expected as 50.
        /// </summary>
        [Theory]
        [InlineData(255, 0, 0, 0, 100, 100)]
        [InlineData(0, 255, 0, 120, 100, 100)]
        [InlineData(0, 0, 255, 240, 100, 100)]
        [InlineData(255, 0, 255, 300, 100, 100)]
        [InlineData(128, 128, 128, 0, 0, 50)]
        [InlineData(0, 0, 0, 0, 0, 0)]
        public void RgbConvertsToHueDegreesAndPercentages(byte r, byte g, byte b, int hue, int saturation, int brightness)
        {
            Assert.Equal(new[] { hue, saturation, brightness }, ColorUtils.RGBToHSB(r, g, b));
        }

        /// <summary>
        /// HSBToRGB takes hue as a fraction of the full turn, so 1/3 is green and 2/3 is blue, with
        /// saturation and brightness on 0..1.
        /// </summary>
        [Theory]
        [InlineData(0f, 255, 0, 0)]
        [InlineData(1f / 3, 0, 255, 0)]
        [InlineData(2f / 3, 0, 0, 255)]
        public void FullySaturatedHueConvertsBackToItsPrimary(float hue, byte r, byte g, byte b)
        {
            byte[] rgb = ColorUtils.HSBToRGB(hue, 1, 1);
            // Each channel may land one below the primary's value.
            Assert.InRange(rgb[0], r - 1, r);
            Assert.InRange(rgb[1], g - 1, g);
            Assert.InRange(rgb[2], b - 1, b);
        }

        /// <summary>
        /// An alpha of 30 counts as light even for black, while opaque half-grey does not.
        /// </summary>
        [Theory]
        [InlineData(255, 255, 255, 255, true)]
        [InlineData(255, 128, 128, 128, false)]
        [InlineData(30, 0, 0, 0, true)]
        public void OnlyNearWhiteOrNearlyTransparentColorsCountAsLight(byte a, byte r, byte g, byte b, bool light)
        {
            Assert.Equal(light, ColorUtils.IsLightColor(Color.FromArgb(a, r, g, b)));
        }
    }
}
