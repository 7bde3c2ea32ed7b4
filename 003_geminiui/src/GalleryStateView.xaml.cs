/*
 * Displays an image with a primary and a secondary heading, and each UpdateView call replaces all
 * three together.
 */
using System;
using Microsoft.UI.Xaml.Controls;

namespace gemini_ui
{
    public sealed partial class GalleryStateView : UserControl
    {
        public GalleryStateView()
        {
            // Creates the named XAML elements that UpdateView writes to.
            InitializeComponent();
        }

        public void UpdateView(Uri uriSource, string primaryString, string secondaryString)
        {
            _image.UriSource = uriSource;
            _primaryHeading.Text = primaryString;
            _secondaryHeading.Text = secondaryString;
        }
    }
}
