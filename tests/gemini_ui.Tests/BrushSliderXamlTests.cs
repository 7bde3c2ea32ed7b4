using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using gemini_uwp_bridge;
using Xunit;

namespace gemini_ui.Tests
{
    /// <summary>
    /// The brush settings views find each slider by the SliderType their XAML gives it
    /// (SetUpSliderValueForType); the XAML parser reads that value as a member name of the engine's enum.
    /// </summary>
    public class BrushSliderXamlTests
    {
        [Fact]
        public void EachBrushSettingsSliderNamesItsOwnEngineSlider()
        {
            XNamespace local = "using:gemini_ui";
            var views = Directory.GetFiles(Path.Combine(AppContext.BaseDirectory, "gemini_ui", "src"), "*.xaml")
                .Select(path => (Path.GetFileName(path), XDocument.Load(path).Descendants(local + "BrushControlOptionsSlider").ToList()))
                .Where(view => view.Item2.Count > 0)
                .ToList();
            Assert.Contains(views, view => view.Item1 == "BrushPressureDynamicsSettings.xaml");

            foreach (var (file, sliders) in views)
            {
                var types = sliders.Select(slider => (string)slider.Attribute("SliderType")).ToList();
                Assert.All(types, type => Assert.True(type != null && Enum.GetNames<BrushControlSliderType>().Contains(type), file + ": " + type));
                Assert.Equal(types.Count, types.Distinct().Count());
            }
        }
    }
}
