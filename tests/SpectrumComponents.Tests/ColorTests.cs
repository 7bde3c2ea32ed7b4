/*
 * Checks the colour helpers on fixed inputs: HSV to ARGB and back, parsing of hex and scRGB
 * strings, and SpectrumColor, which keeps its values as either RGBA or HSVA. Gradient lookups are
 * tested in both directions, along with the interpolation and range mapping they build on.
 * Expected bytes are worked out from the inputs, so the tests also fix the rounding. FromHsv
 * rounds 127.5 up to 128, while HSBToRGB, the scRGB parser and gradient blending truncate.
 */
using System;
using System.Collections.Generic;
using System.Numerics;
using Adobe.SpectrumComponents.Utils.Helpers;
using Windows.UI;
using Xunit;

namespace SpectrumComponents.Tests
{
    /// <summary>
    /// Colour conversions and colour-space maths: SpectrumColorUtilities and SpectrumColor.
    /// </summary>
    public class ColorTests
    {
        /// <summary>
        /// All four channels are compared as one tuple, so a failure shows every channel at once.
        /// </summary>
        private static void AssertColor(Color color, byte a, byte r, byte g, byte b)
        {
            Assert.Equal((a, r, g, b), (color.A, color.R, color.G, color.B));
        }

        [Fact]
        public void FromHsvPicksTheSectorOfTheHue()
        {
            AssertColor(SpectrumColorUtilities.FromHsv(0, 1, 1, 1), 255, 255, 0, 0);
            AssertColor(SpectrumColorUtilities.FromHsv(60, 1, 1, 1), 255, 255, 255, 0);
            // A hue of 150 lies halfway through the green-to-cyan sector, so blue is 0.5 × 255 =
            // 127.5, shown as 128. Alpha 0.5 in the 300 case rounds the same way.
            AssertColor(SpectrumColorUtilities.FromHsv(150, 1, 1, 1), 255, 0, 255, 128);
            AssertColor(SpectrumColorUtilities.FromHsv(240, 1, 1, 1), 255, 0, 0, 255);
            AssertColor(SpectrumColorUtilities.FromHsv(300, 1, 1, 0.5), 128, 255, 0, 255);
            // Exactly 360 lands in the last sector and gives red again.
            AssertColor(SpectrumColorUtilities.FromHsv(360, 1, 1, 1), 255, 255, 0, 0);
            // Saturation 0 is a grey of the value.
            AssertColor(SpectrumColorUtilities.FromHsv(200, 0, 0.5, 1), 255, 128, 128, 128);
        }

        [Fact]
        public void FromHsvRejectsHueOutsideTheCircle()
        {
            // 360.5 throws while 360 is accepted, so the valid hue range is 0 through 360
            // inclusive.
            Assert.Throws<ArgumentOutOfRangeException>(() => SpectrumColorUtilities.FromHsv(360.5, 1, 1, 1));
            Assert.Throws<ArgumentOutOfRangeException>(() => SpectrumColorUtilities.FromHsv(-1, 1, 1, 1));
        }

        [Fact]
        public void ToHsvGivesDegreesAndFractions()
        {
            // Hue is 60 × (G − B) / (max − min) = 60 × 128 / 255, about 30.1. S and V are both 255
            // / 255, and the alpha byte passes through as 200.
            var orange = Color.FromArgb(200, 255, 128, 0).ToHsv();
            Assert.Equal(30.1, orange.H, 1);
            Assert.Equal(1, orange.S, 3);
            Assert.Equal(1, orange.V, 3);
            Assert.Equal(200, orange.A);

            // A red that leans to magenta wraps to the top of the circle instead of going negative.
            Assert.Equal(330, Color.FromArgb(255, 255, 0, 128).ToHsv().H, 0);
            Assert.Equal(120, Color.FromArgb(255, 0, 255, 0).ToHsv().H, 3);
            Assert.Equal(240, Color.FromArgb(255, 0, 0, 255).ToHsv().H, 3);

            // When max equals min, hue and saturation are both zero, and V is 64 / 255, about
            // 0.251.
            var grey = Color.FromArgb(255, 64, 64, 64).ToHsv();
            Assert.Equal((0d, 0d), (grey.H, grey.S));
            Assert.Equal(64 / 255.0, grey.V, 6);
        }

        [Fact]
        public void ToColorParsesHexAndScRgb()
        {
            // In eight-digit hex the alpha comes first, before red, green and blue.
            AssertColor("#80FF4000".ToColor(), 0x80, 0xFF, 0x40, 0x00);
            AssertColor("#123456".ToColor(), 255, 0x12, 0x34, 0x56);
            // A three-digit form doubles each digit, so F80 becomes FF, 88, 00, with alpha left
            // opaque. Four digits add an alpha digit, so 8 becomes 0x88.
            AssertColor("#F80".ToColor(), 255, 0xFF, 0x88, 0x00);
            AssertColor("#8F80".ToColor(), 0x88, 0xFF, 0x88, 0x00);
            // scRGB values are fractions, with alpha first when four are given: 0.5 × 255 = 127.5
            // becomes 127. Three values leave alpha opaque.
            AssertColor("sc#0.5,1,0,0".ToColor(), 127, 255, 0, 0);
            AssertColor("sc#0,1,0".ToColor(), 255, 0, 255, 0);
        }

        [Fact]
        public void SpectrumColorConvertsBetweenRgbaAndHsva()
        {
            // Hue 120 with V at 50 percent gives green 0.5 × 255 = 127.5, rounded to 128, with red
            // and blue at 0.
            var hsv = new SpectrumColor { ColorType = SpectrumColorType.HSVA, H = 120, S = 100, V = 50, A = 255 };
            // ToHex of an HSVA colour works out its RGB first; S and V are percentages.
            Assert.Equal("#FF008000", hsv.ToHex());
            Assert.Equal((byte)128, hsv.G);
            AssertColor(hsv.ToColor(), 255, 0, 128, 0);

            var rgb = SpectrumColor.FromColor(Color.FromArgb(255, 0, 0, 255));
            rgb.CalculateHSV();
            // Pure blue gives hue 240, and saturation and value come back on the percentage scale
            // as 100.
            Assert.Equal((240d, 100d, 100d), (Math.Round(rgb.H), Math.Round(rgb.S), Math.Round(rgb.V)));
            // Each calculation only runs from the type the colour holds.
            rgb.H = 0;
            rgb.CalculateRGB();
            Assert.Equal((byte)255, rgb.B);
        }

        [Fact]
        public void FromHexReadsTheBytesForTheRequestedType()
        {
            // For RGBA the three bytes after the alpha are taken as the channels unchanged.
            var rgb = SpectrumColor.FromHex("#FF102030", SpectrumColorType.RGBA);
            Assert.Equal((SpectrumColorType.RGBA, (byte)0x10, (byte)0x20, (byte)0x30), (rgb.ColorType, rgb.R, rgb.G, rgb.B));

            var hsv = SpectrumColor.FromHex("#FF8000FF", SpectrumColorType.HSVA);
            Assert.Equal(SpectrumColorType.HSVA, hsv.ColorType);
            // For HSVA the byte 0x80 is scaled to degrees, about 180.7. The bytes 0x00 and 0xFF
            // become 0 and 100 percent for S and V.
            Assert.Equal(0x80 / 255.0 * 360, hsv.H, 6);
            Assert.Equal((0d, 100d, (byte)255), (hsv.S, hsv.V, hsv.A));
        }

        /// <summary>
        /// The stops are inserted as 1, 0, 0.25, out of order. The stop at 0 has alpha 55.
        /// </summary>
        private static Dictionary<double, SpectrumColor> Gradient()
        {
            return new Dictionary<double, SpectrumColor>
            {
                [1] = SpectrumColor.FromColor(Color.FromArgb(255, 200, 100, 50)),
                [0] = SpectrumColor.FromColor(Color.FromArgb(55, 0, 0, 0)),
                [0.25] = SpectrumColor.FromColor(Color.FromArgb(255, 100, 200, 0)),
            };
        }

        [Fact]
        public void GradientColorFollowsTheStopsInPositionOrder()
        {
            var gradient = Gradient();
            // A value exactly on a stop returns that stop's colour (100, 200, 0) as an RGBA
            // colour.
            var quarter = SpectrumColorUtilities.ColorFromNormalizedValue(0.25, gradient);
            Assert.Equal(("#FF64C800", SpectrumColorType.RGBA), (quarter.ToHex(), quarter.ColorType));
            // Halfway between the stops at 0.25 and 1 each channel goes a third of the way.
            var between = SpectrumColorUtilities.ColorFromNormalizedValue(0.5, gradient);
            // 0.5 is (0.5 − 0.25) / 0.75 = 1/3 of the last segment. Red is 100 + 100/3 ≈ 133.3,
            // green 200 − 100/3 ≈ 166.7 and blue 50/3 ≈ 16.7, each truncated.
            Assert.Equal((133, 166, 16, 255), (between.R, between.G, between.B, between.A));
            // Outside 0 to 1 the end stops are returned.
            Assert.Equal("#37000000", SpectrumColorUtilities.ColorFromNormalizedValue(-0.5, gradient).ToHex());
            Assert.Equal("#FFC86432", SpectrumColorUtilities.ColorFromNormalizedValue(1.5, gradient).ToHex());
        }

        [Fact]
        public void GradientPositionOfAColorIsTheInverse()
        {
            var gradient = new Dictionary<double, SpectrumColor>
            {
                [0] = SpectrumColor.FromColor(Color.FromArgb(255, 0, 0, 0)),
                [0.5] = SpectrumColor.FromColor(Color.FromArgb(255, 100, 0, 0)),
                [1] = SpectrumColor.FromColor(Color.FromArgb(255, 100, 200, 0)),
            };
            var color = SpectrumColor.FromColor(Color.FromArgb(255, 100, 50, 0));
            // (100, 50, 0) lies on the segment from 0.5 to 1 with green a quarter of 200, giving
            // 0.5 + 0.25 × 0.5 = 0.625. (50, 0, 0) is halfway along the first segment, giving
            // 0.25.
            Assert.Equal(0.625, SpectrumColorUtilities.ColorToNormalizedValue(color, gradient), 3);
            Assert.Equal(0.25, SpectrumColorUtilities.ColorToNormalizedValue(SpectrumColor.FromColor(Color.FromArgb(255, 50, 0, 0)), gradient), 3);
        }

        [Fact]
        public void WheelGradientNeedsStopsAtBothEnds()
        {
            var stops = new Dictionary<double, Vector4> { [0] = new Vector4(0, 1, 1, 1), [1] = new Vector4(1, 1, 1, 1) };
            var positions = SpectrumColorUtilities.SortedPostionsFromGradientColors(stops);
            var colors = SpectrumColorUtilities.ColorVectorFromOrderedPositions(positions, stops);
            // 0.5 is halfway between the two stops, so only the first component moves, from 0 to
            // 0.5.
            Assert.Equal(new Vector4(0.5f, 1, 1, 1), SpectrumColorUtilities.ColorFromNormalizedValue(0.5, stops, positions, colors, true));
            // Unlike the SpectrumColor overload, which returns the end stop, this overload returns
            // all −1 for a value past 1.
            Assert.Equal(new Vector4(-1, -1, -1, -1), SpectrumColorUtilities.ColorFromNormalizedValue(1.2, stops, positions, colors, true));

            // Without a stop at 1 no positions come back. A stop at 1.5 empties the list even when
            // both ends are present.
            Assert.Empty(SpectrumColorUtilities.SortedPostionsFromGradientColors(new Dictionary<double, Vector4> { [0] = Vector4.Zero, [0.5] = Vector4.One }));
            Assert.Empty(SpectrumColorUtilities.SortedPostionsFromGradientColors(new Dictionary<double, Vector4> { [0] = Vector4.Zero, [1] = Vector4.One, [1.5] = Vector4.One }));
            Assert.Empty(SpectrumColorUtilities.ColorVectorFromOrderedPositions(null, stops));
        }

        [Fact]
        public void WheelGradientUsesStopsInPositionOrderWhateverTheirInsertionOrder()
        {
            // The 0.5 stop is inserted last. The value 0.25 still lands halfway between the stops
            // at 0 and 0.5, giving (0.25, 0, 0, 0.5).
            var stops = new Dictionary<double, Vector4> { [0] = Vector4.Zero, [1] = Vector4.One, [0.5] = new Vector4(0.5f, 0, 0, 1) };
            var positions = SpectrumColorUtilities.SortedPostionsFromGradientColors(stops);
            var colors = SpectrumColorUtilities.ColorVectorFromOrderedPositions(positions, stops);
            Assert.Equal(new Vector4(0.25f, 0, 0, 0.5f), SpectrumColorUtilities.ColorFromNormalizedValue(0.25, stops, positions, colors, true));
        }

        [Fact]
        public void LerpUsesTheOffsetsOfTheSegment()
        {
            var points = new List<Vector4> { new Vector4(0, 0, 0, 0), new Vector4(10, 20, 30, 40), new Vector4(20, 20, 20, 20) };
            var offsets = new List<double> { 0, 0.2, 1 };
            // 0.1 is halfway through the 0 to 0.2 segment. 0.6 is halfway through 0.2 to 1,
            // between (10, 20, 30, 40) and (20, 20, 20, 20).
            Assert.Equal(new Vector4(5, 10, 15, 20), SpectrumColorUtilities.LerpBetweenLineSegments(0.1, points, offsets));
            Assert.Equal(new Vector4(15, 20, 25, 30), SpectrumColorUtilities.LerpBetweenLineSegments(0.6, points, offsets));
            // Offsets that do not match the points give the zero vector.
            Assert.Equal(Vector4.Zero, SpectrumColorUtilities.LerpBetweenLineSegments(0.5, points, new List<double> { 0, 1 }));
        }

        [Fact]
        public void MapClampsIntoTheSourceRange()
        {
            // 0.25 sits halfway through 0 to 0.5, so it maps to half of 200. The value 3 is
            // clamped to 0.5 and maps to 200.
            Assert.Equal(100, SpectrumColorUtilities.MapXFromABtoCD(0.25, 0, 0.5, 0, 200));
            Assert.Equal(200, SpectrumColorUtilities.MapXFromABtoCD(3, 0, 0.5, 0, 200));
            // When the source range is empty (0.5 to 0.5), the result is the start of the target
            // range, with no division by zero.
            Assert.Equal(10, SpectrumColorUtilities.MapXFromABtoCD(0.25, 0.5, 0.5, 10, 20));
        }

        [Fact]
        public void HsbToRgbTakesHueAsAFractionAndWrapsIt()
        {
            // Hue runs from 0 to 1 rather than in degrees: 0 gives red and 0.5 gives cyan. −0.25
            // wraps to the same colour as 0.75.
            Assert.Equal(new byte[] { 255, 0, 0 }, SpectrumColorUtilities.HSBToRGB(0, 1, 1));
            Assert.Equal(new byte[] { 0, 255, 255 }, SpectrumColorUtilities.HSBToRGB(0.5f, 1, 1));
            Assert.Equal(SpectrumColorUtilities.HSBToRGB(0.75f, 1, 1), SpectrumColorUtilities.HSBToRGB(-0.25f, 1, 1));
            // At 0.75, red is 0.5 × 255 = 127.5, truncated to 127.
            Assert.Equal(new byte[] { 127, 0, 255 }, SpectrumColorUtilities.HSBToRGB(0.75f, 1, 1));
            // Channels are truncated: half brightness gives 127.
            Assert.Equal(new byte[] { 127, 127, 127 }, SpectrumColorUtilities.HSBToRGB(0.5f, 0, 0.5f));
        }
    }
}
