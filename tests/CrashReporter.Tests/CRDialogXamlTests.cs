using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Xunit;

namespace CrashReporter.Tests
{
    /// <summary>
    /// The crash dialog's XAML, as the program ships it.
    /// </summary>
    public class CRDialogXamlTests
    {
        [Fact]
        public void PropertyElementsSitUnderTheTypeTheyName()
        {
            // The parser reads <Owner.Property> as a property of its parent element, so the parent
            // must be an Owner; elsewhere InitializeComponent fails and the dialog never shows.
            var root = XDocument.Load(Path.Combine(AppContext.BaseDirectory, "CrashReporter/src/CRDialog.xaml")).Root;
            foreach (var element in root.Descendants().Where(e => e.Name.LocalName.Contains('.')))
                Assert.Equal(element.Name.LocalName.Split('.')[0], element.Parent.Name.LocalName);
        }
    }
}
