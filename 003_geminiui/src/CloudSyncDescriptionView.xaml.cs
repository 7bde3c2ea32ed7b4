/*
 * Shows a cloud sync status message with an optional icon. A caller fills both through
 * SetCloudStatusDescription and can check isDisplayable to decide whether the view has anything to
 * show.
 */
using System;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Navigation;
using Microsoft.UI.Xaml.Media.Imaging;
using Windows.Storage;

namespace gemini_ui
{
    public sealed partial class CloudSyncDescriptionView : UserControl
    {
        public CloudSyncDescriptionView()
        {
            InitializeComponent();
        }

        public bool isDisplayable
        {
            get
            {
                return _descriptionTextBlock.Text.Length > 0;
            }
        }

        public void SetCloudStatusDescription(string text, string imagePath)
        {
            if (imagePath != null)
            {
                _image.Source = new BitmapImage(new Uri(imagePath));
            }
            else
            {
                // A null path collapses the image, and nothing here makes it visible again.
                _image.Visibility = Visibility.Collapsed;
            }

            _descriptionTextBlock.Text = text;
        }
    }
}
