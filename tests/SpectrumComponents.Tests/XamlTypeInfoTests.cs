/*
 * Checks that the XAML type-info provider maps full type names to CLR types. A library control and
 * the Win2D CanvasControl resolve, while a framework Button name does not.
 */
using Adobe.SpectrumComponents.Adobe_SpectrumComponents_XamlTypeInfo;
using Adobe.SpectrumComponents.Controls;
using Microsoft.Graphics.Canvas.UI.Xaml;
using Xunit;

namespace SpectrumComponents.Tests
{
    /// <summary>
    /// The library's type info table, which the XAML's type names are looked up in.
    /// </summary>
    public class XamlTypeInfoTests
    {
        [Fact]
        public void TableHoldsInternalTypesAndTheWin2DStandInButNotTheFramework()
        {
            var provider = new XamlTypeInfoProvider();
            Assert.Equal(typeof(SpectrumBreadcrumbItem), provider.LookupType("Adobe.SpectrumComponents.Controls.SpectrumBreadcrumbItem"));
            Assert.Equal(typeof(CanvasControl), provider.LookupType("Microsoft.Graphics.Canvas.UI.Xaml.CanvasControl"));
            // A name the table lacks is expected to give null, not an exception.
            Assert.Null(provider.LookupType("Microsoft.UI.Xaml.Controls.Button"));
        }
    }
}
