using System;
using System.IO;
using System.Xml.Linq;
using Xunit;

namespace GeminiAppUICommon.Tests
{
    /// <summary>
    /// The gallery's batch bars, as the program ships them.
    /// </summary>
    public class BatchOperationsBarTests
    {
        [Fact]
        public void TopBarShownByUpdateViewIsTheWholeBar()
        {
            // UpdateView shows and hides _batchOperationsTopBar; GalleryPage starts the bar itself
            // collapsed, so the field must be the root.
            XNamespace x = "http://schemas.microsoft.com/winfx/2006/xaml";
            var root = XDocument.Load(Path.Combine(AppContext.BaseDirectory, "src/BatchOperationsTopBar.xaml")).Root;
            Assert.Equal("_batchOperationsTopBar", (string)root.Attribute(x + "Name"));
        }
    }
}
