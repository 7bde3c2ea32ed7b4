/*
 * Calls the converters' Convert and ConvertBack directly with null target type and culture,
 * passing a parameter only where a converter reads one.
 */
using Adobe.SpectrumComponents.Controls;
using Adobe.SpectrumComponents.Utils.Converter;
using Adobe.SpectrumComponents.Utils.Helpers;
using Microsoft.UI.Xaml;
using Windows.UI;
using Xunit;

namespace SpectrumComponents.Tests
{
    /// <summary>
    /// The rules of the value converters that the templates bind through.
    /// </summary>
    public class ConverterTests
    {
        [Fact]
        public void InvertNegatesNumbersAndFlipsFlags()
        {
            var converter = new SpectrumInvertConverter();
            // Doubles are negated and bools flipped; any other value comes back unchanged.
            Assert.Equal(-3.5, converter.Convert(3.5, null, null, null));
            Assert.Equal(true, converter.Convert(false, null, null, null));
            Assert.Equal("text", converter.Convert("text", null, null, null));
        }

        [Fact]
        public void StringVisibilityShowsTextAndAParameterInvertsIt()
        {
            var converter = new SpectrumStringVisibilityConverter();
            Assert.Equal(Visibility.Visible, converter.Convert("a", null, null, null));
            Assert.Equal(Visibility.Collapsed, converter.Convert("", null, null, null));
            // Empty and null strings both collapse, while a non-string value such as 4 shows.
            Assert.Equal(Visibility.Collapsed, converter.Convert(null, null, null, null));
            Assert.Equal(Visibility.Visible, converter.Convert(4, null, null, null));
            // "Invert" flips the result; an empty parameter leaves it as is.
            Assert.Equal(Visibility.Collapsed, converter.Convert("a", null, "Invert", null));
            Assert.Equal(Visibility.Visible, converter.Convert(null, null, "Invert", null));
            Assert.Equal(Visibility.Visible, converter.Convert("a", null, "", null));
        }

        [Fact]
        public void BoolVisibilityConvertersAreOpposites()
        {
            Assert.Equal(Visibility.Visible, new SpectrumBoolToVisibilityConverter().Convert(true, null, null, null));
            // Only an actual bool true shows; the string "true" collapses.
            Assert.Equal(Visibility.Collapsed, new SpectrumBoolToVisibilityConverter().Convert("true", null, null, null));
            Assert.Equal(Visibility.Collapsed, new SpectrumBoolToVisibilityInverseConverter().Convert(true, null, null, null));
            Assert.Equal(Visibility.Visible, new SpectrumBoolToVisibilityInverseConverter().Convert(false, null, null, null));
        }

        [Fact]
        public void SliderThumbShrinksByTheMarginOnBothSidesAndBack()
        {
            var converter = new SpectrumSliderThumbConverter();
            // The margin comes off both sides, 20 - 2 * 4 = 12, and ConvertBack adds it back, 12 +
            // 2 * 4 = 20.
            Assert.Equal(12d, converter.Convert(20d, null, 4d, null));
            Assert.Equal(20d, converter.ConvertBack(12d, null, 4d, null));
        }

        [Fact]
        public void ColorConvertersGoThroughHex()
        {
            var color = SpectrumColor.FromColor(Color.FromArgb(255, 1, 2, 3));
            // Hex is #AARRGGBB: alpha 255, then red 1, green 2 and blue 3, two digits each.
            Assert.Equal("#FF010203", new SpectrumColorToStringConverter().Convert(color, null, null, null));
            Assert.Equal(Color.FromArgb(255, 1, 2, 3), new SpectrumColorToColorConverter().Convert(color, null, null, null));
            // Parsing a hex string and writing it back keeps every channel, including alpha 0x80.
            var back = (SpectrumColor)new SpectrumColorToStringConverter().ConvertBack("#80102030", null, null, null);
            Assert.Equal("#80102030", back.ToHex());
        }
    }
}
