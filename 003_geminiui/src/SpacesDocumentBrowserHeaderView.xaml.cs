/*
 * A WinUI user control with no code-behind logic beyond its markup.
 */
namespace gemini_ui
{
    using Microsoft.UI.Xaml;
    using Microsoft.UI.Xaml.Controls;

    public sealed partial class SpacesDocumentBrowserHeaderView : UserControl
    {
        public SpacesDocumentBrowserHeaderView()
        {
            // Builds the child elements declared in the XAML.
            InitializeComponent();
        }
    }
}
