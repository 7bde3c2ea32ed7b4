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
        static string RepositoryFile(string path)
        {
            var dir = new DirectoryInfo(AppContext.BaseDirectory);
            while (!File.Exists(Path.Combine(dir.FullName, "Gemini.slnx"))) dir = dir.Parent;
            return Path.Combine(dir.FullName, path);
        }

        [Fact]
        public void NavigationOffersSharedAndDeletedLabelledFromTheStringTables()
        {
            var destinations = (Array)typeof(GalleryNavigationView).GetField("Destinations", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            var tables = new Dictionary<string, string>
            {
                ["gemini_ui/Resources"] = "003_geminiui/Strings/en-US/Resources.resw",
                ["Resources"] = "005_GeminiAppUICommon/Strings/en-US/Resources.resw",
            };
            var offered = new List<GalleryNavigationViewButtonTypeEnum>();
            foreach (ITuple destination in destinations)
            {
                offered.Add((GalleryNavigationViewButtonTypeEnum)destination[0]);
                var table = (string)destination[3];
                if (table == null) continue;
                var keys = XDocument.Load(RepositoryFile(tables[table])).Root.Elements("data").Select(d => (string)d.Attribute("name"));
                Assert.Contains((string)destination[2], keys);
            }
            Assert.Contains(GalleryNavigationViewButtonTypeEnum.SharedWithYou, offered);
            Assert.Contains(GalleryNavigationViewButtonTypeEnum.Deleted, offered);
            // Nothing in the gallery shows Libraries.
            Assert.DoesNotContain(GalleryNavigationViewButtonTypeEnum.Libraries, offered);
            // The developers' settings page switches off the sign-in and paywall checks.
            Assert.DoesNotContain(GalleryNavigationViewButtonTypeEnum.Settings, offered);
        }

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

            // A tapped deleted item anchors its menu on the thumbnail and hands the "..." grid on:
            // list row children 1 and 3, grid item child 0 and its StackPanel's child 2.
            Assert.Equal("Grid", byId[10].Elements().ElementAt(1).Name.LocalName);
            Assert.Same(byId[13], byId[10].Elements().ElementAt(3));
            Assert.Equal("RelativePanel", byId[28].Elements().ElementAt(0).Name.LocalName);
            Assert.Same(byId[30], byId[28].Elements().ElementAt(1).Elements().ElementAt(2));
        }

        [Theory]
        [InlineData("RecentFormat.xaml")]
        [InlineData("SavedFormat.xaml")]
        [InlineData("DigitalFormat.xaml")]
        [InlineData("PrintFormat.xaml")]
        public void FormatTilesHoldTheSelectionIndicatorFormatTappedReads(string file)
        {
            // FormatHelper.FormatTapped: the tapped StackPanel's first child is a RelativePanel
            // whose second child is the selection indicator Image.
            XNamespace ns = "http://schemas.microsoft.com/winfx/2006/xaml/presentation";
            var template = XDocument.Load(Path.Combine(AppContext.BaseDirectory, "gemini_ui/src", file)).Descendants(ns + "DataTemplate").First();
            var tile = template.Elements().First().Elements().First();
            Assert.Equal("StackPanel", tile.Name.LocalName);
            var first = tile.Elements().First();
            Assert.Equal("RelativePanel", first.Name.LocalName);
            Assert.Equal("Image", first.Elements().ElementAt(1).Name.LocalName);
        }
    }
}
