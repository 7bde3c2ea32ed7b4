using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Adobe.SpectrumComponents.Controls;
using Xunit;

namespace gemini_ui.Tests
{
    /// <summary>
    /// The views' SpectrumButtons, as the program ships them: the XAML parser rejects an attribute
    /// that names no member of the element's type, and the view does not load.
    /// </summary>
    public class SpectrumButtonXamlTests
    {
        [Fact]
        public void EachSpectrumButtonAttributeIsAMemberOfTheButton()
        {
            XNamespace controls = "using:Adobe.SpectrumComponents.Controls";
            var buttons = Directory.GetFiles(Path.Combine(AppContext.BaseDirectory, "gemini_ui", "src"), "*.xaml")
                .SelectMany(path => XDocument.Load(path).Descendants(controls + "SpectrumButton").Select(button => (Path.GetFileName(path), button)))
                .ToList();
            Assert.Contains(buttons, button => button.Item1 == "SharePageTopView.xaml");

            foreach (var (file, button) in buttons)
            {
                // Attached properties (Owner.Property) and x: attributes belong to other types.
                foreach (var attribute in button.Attributes().Where(a => a.Name.Namespace == XNamespace.None && !a.Name.LocalName.Contains('.')))
                {
                    string name = attribute.Name.LocalName;
                    Assert.True(typeof(SpectrumButton).GetProperty(name) != null || typeof(SpectrumButton).GetEvent(name) != null, file + ": " + name);
                }
            }
        }
    }
}
