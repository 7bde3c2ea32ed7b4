using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Xml.Linq;
using Xunit;

namespace gemini_ui.Tests
{
    /// <summary>
    /// The gallery's side navigation and the document browser's layout, as the program ships them.
    /// </summary>
    public class GalleryTests
    {
        [Fact]
        public void DocumentBrowserLayoutCarriesConnectsIdsWhereItsHandlersLook()
        {
            XNamespace x = "http://schemas.microsoft.com/winfx/2006/xaml";
            var root = XDocument.Load(Path.Combine(AppContext.BaseDirectory, "gemini_ui/src/view/gallery/DocumentBrowser.xaml")).Root;
            var byId = root.DescendantsAndSelf().Where(e => e.Attribute(x + "ConnectionId") != null)
                .ToDictionary(e => (int)e.Attribute(x + "ConnectionId"), e => e);
            // The element type each case of DocumentBrowser.Connect casts its target to.
            var casts = new Dictionary<int, string>
            {
                [1] = "RelativePanel", [2] = "Style", [7] = "GridView", [8] = "ListView", [10] = "RelativePanel", [11] = "RelativePanel",
                [13] = "Grid", [22] = "Button", [26] = "SpectrumCheckbox", [28] = "StackPanel", [30] = "Grid", [31] = "Button",
                [41] = "RelativePanel", [42] = "RelativePanel", [43] = "SpectrumCheckbox",
            };
            Assert.Equal(casts, byId.ToDictionary(p => p.Key, p => p.Value.Name.LocalName));

            // ContextualMenuTapped finds the index from the "..." button: grid item Button > Grid >
            // StackPanel > item root, list row Button > Grid > row root; both roots carry the index.
            Assert.Same(byId[28], byId[31].Parent.Parent.Parent);
            Assert.Same(byId[10], byId[22].Parent.Parent);
            foreach (int id in new[] { 10, 26, 28, 41, 43 })
                Assert.Equal("{Binding Index}", (string)byId[id].Attribute("Tag"));
            // Batch mode shows the checkboxes and hides the "..." grids.
            foreach (int id in new[] { 11, 26, 41, 42, 43 })
                Assert.StartsWith("{Binding BatchOperationsDocumentSelectCheckboxVisible,", (string)byId[id].Attribute("Visibility"));
            foreach (int id in new[] { 13, 30 })
                Assert.StartsWith("{Binding InBatchOperationsMode,", (string)byId[id].Attribute("Visibility"));
        }
    }
}
